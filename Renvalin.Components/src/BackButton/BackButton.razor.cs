/*
 * Renders a back or cancel icon that runs the parent's OnBackClick callback when clicked. When
 * IsButton is set, the icon sits inside a button; otherwise it is a clickable image. GetIconUrl
 * picks the SVG file from IconName and IconColor, and the dir property rotates the chevron image
 * for Arabic UI cultures.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Globalization;

namespace Renvalin.Components.BackButton
{
    public class BackButton : ComponentBase
    {
        [Parameter]
        public string IconName { get; set; }
        [Parameter]
        public string IconColor { get; set; }

        [Parameter]
        public bool IsButton { get; set; }

        [Parameter]
        public EventCallback OnBackClick { get; set; }

        /// <summary>
        /// The process-wide default UI culture decides the direction when it is set; otherwise the
        /// current thread's UI culture does. A culture name starting with "ar" gives "rtl". For
        /// example, with no default set and a current culture of "ar-SA", the result is "rtl". With
        /// a default of "en-US", the result is "ltr" even if the thread culture is Arabic.
        /// </summary>
        string dir
        {
            get
            {
                if (CultureInfo.DefaultThreadCurrentUICulture is null &&
                    CultureInfo.CurrentUICulture.Name.StartsWith("ar"))
                {
                    return "rtl";
                }

                if (CultureInfo.DefaultThreadCurrentUICulture is not null &&
                    CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar"))
                {
                    return "rtl";
                }

                return "ltr";
            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // One callback serves both layouts, so every click goes through HandleBackButton.
            var onClick = EventCallback.Factory.Create<MouseEventArgs>(this, HandleBackButton);

            // The button layout returns early, so the chevron is never rotated in this mode.
            if (IsButton)
            {
                builder.OpenElement(0, "button");
                builder.AddAttribute(1, "class", "back-button");
                builder.AddAttribute(2, "style", "padding-left:0;");
                builder.AddAttribute(3, "onclick", onClick);
                builder.OpenElement(4, "img");
                builder.AddAttribute(5, "src", GetIconUrl());
                builder.CloseElement();
                builder.CloseElement();
                return;
            }

            // Chevrons point the other way for right-to-left languages
            var rotation = dir == "rtl" && IconName == "chevron" ? "transform: rotate(180deg);" : "";

            builder.OpenElement(6, "img");
            builder.AddAttribute(7, "src", GetIconUrl());
            builder.AddAttribute(8, "onclick", onClick);
            builder.AddAttribute(9, "style", rotation);
            builder.CloseElement();
        }

        /// <summary>
        /// Only "chevron" and "cancel" are mapped, and an unrecognized or null IconColor falls to
        /// each switch's default file. For example, "chevron" with a null colour gives
        /// "back-chevron-black.svg". Any other IconName gives an empty src.
        /// </summary>
        private string GetIconUrl()
        {
            var path = "_content/Renvalin.Pages.Maui/images/icons/";

            if (IconName == "chevron")
            {
                switch (IconColor)
                {
                    case "light":
                        return path + "back-chevron-light.svg";
                    case "background":
                        return path + "back-with-background.svg";
                    default:
                        return path + "back-chevron-black.svg";
                }
            }

            if (IconName == "cancel")
            {
                switch (IconColor)
                {
                    case "white":
                        return path + "cancel-white.svg";
                    case "gray":
                        return path + "cancel-gray.svg";
                    case "background":
                        return path + "cancel-with-background.svg";
                    default:
                        return path + "cancel.svg";
                }
            }

            return string.Empty;
        }
        /// <summary>
        /// With no handler bound by the parent, a click does nothing.
        /// </summary>
        private async Task HandleBackButton()
        {
            if (OnBackClick.HasDelegate)
                await OnBackClick.InvokeAsync();
        }
    }
}
