/*
 * Renders one story tile: an avatar image in an outer box, with the username in a small text line
 * below it. Both values come straight from parameters, and the component has no state or behavior
 * beyond rendering them.
 */
namespace Renvalin.Components.Stories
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

    public class Story : Microsoft.AspNetCore.Components.ComponentBase
    {
        /// <summary>
        /// Passed unchanged into the img src attribute. A null or empty value still renders the img
        /// element.
        /// </summary>
        [Parameter]
        public string AvatarUrl{ get; set; } = default!;

        /// <summary>
        /// Added with AddContent, so it renders as text rather than markup.
        /// </summary>
        [Parameter]
        public string Username{ get; set; } = default!;
        
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "story-container");
            __builder.AddAttribute(2, "b-4zsacgtoy9");

            __builder.OpenElement(3, "div");
            __builder.AddAttribute(4, "class", "outer-image-box");
            __builder.AddAttribute(5, "b-4zsacgtoy9");
            __builder.OpenElement(6, "img");
            __builder.AddAttribute(7, "class", "story-avatar");
            __builder.AddAttribute(8, "src", AvatarUrl);
            __builder.AddAttribute(9, "b-4zsacgtoy9");
            __builder.CloseElement();
            __builder.CloseElement();

            // Whitespace only, which keeps the spacing between the image box and the username.
            __builder.AddMarkupContent(10, "\r\n    ");

            __builder.OpenElement(11, "div");
            __builder.AddAttribute(12, "class", "fs-11 story-username");
            __builder.AddAttribute(13, "b-4zsacgtoy9");
            __builder.AddContent(14, Username);
            __builder.CloseElement();

            __builder.CloseElement();
        }
    }
}
