/*
 * Renders a loading spinner image followed by one text line for each string in Messages. Two flags
 * shape the image's inline style: ShowBottomMargin adds spacing below it, and SmallerLoader
 * narrows it to 24px.
 */
namespace Renvalin.Components.Loader
{
    using System.Net.Http;
    using System.Net.Http.Json;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.AspNetCore.Routing;
    using Microsoft.JSInterop;
    using Renvalin.Components;
    using Renvalin.Components.Toast;
    using Renvalin.Components.Stories;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.AspNetCore.Components.Authorization;
    using Microsoft.Extensions.Localization;
    using Renvalin.Components.Loader;
    using Renvalin.Components.CentralPrompt;

    public class LoadingStar : Microsoft.AspNetCore.Components.ComponentBase
    {
        /// <summary>
        /// May be null or empty. Either way, only the spinner is rendered.
        /// </summary>
        [Parameter]
        public string[] Messages { get; set; } = default!;
        [Parameter]
        public bool SmallerLoader { get; set; } = false;

        [Parameter]
        public bool ShowBottomMargin { get; set; } = true;
        
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Example: the defaults (margin on, not smaller) give "margin-bottom: 16px; ". Margin
            // off with smaller on gives " width:24px;". Both off leave a single space, so there is
            // no inline sizing.
            var imageStyle = (ShowBottomMargin ? "margin-bottom: 16px;" : "") + " " + (SmallerLoader ? "width:24px;" : "");

            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "loading-container");
            __builder.AddAttribute(2, "b-yb6sslhtjw");

            __builder.OpenElement(3, "div");
            __builder.AddAttribute(4, "b-yb6sslhtjw");
            __builder.OpenElement(5, "img");
            __builder.AddAttribute(6, "src", "_content/Renvalin.Pages.Maui/images/icons/loading.svg");
            __builder.AddAttribute(7, "class", "loading-svg");
            __builder.AddAttribute(8, "style", imageStyle);
            __builder.AddAttribute(9, "b-yb6sslhtjw");
            __builder.CloseElement();
            __builder.CloseElement();

            if (Messages != null)
            {
                // Lines appear in array order, each as its own div.
                foreach (var message in Messages)
                {
                    __builder.OpenElement(10, "div");
                    __builder.AddAttribute(11, "class", "loading-text surface");
                    __builder.AddAttribute(12, "b-yb6sslhtjw");
                    __builder.AddContent(13, message);
                    __builder.CloseElement();
                }
            }

            __builder.CloseElement();
        }
    }
}
