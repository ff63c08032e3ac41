/*
 * Renders the loading spinner image inside one div whose class depends on IsLoading. The image
 * stays in the markup in both states, and only the class toggles between a visible container and a
 * hidden one.
 */
namespace Renvalin.Components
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

    public class Loading : Microsoft.AspNetCore.Components.ComponentBase
    {
        [Parameter]
        public bool IsLoading { get; set; } = true;

        /// <summary>
        /// Example: IsLoading true gives class "parent", and false gives "hide".
        /// </summary>
        private string showSpinner { get{ return IsLoading ? "parent":"hide"; } }
        
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", showSpinner);
            __builder.AddAttribute(2, "b-fa3vrw5aia");
            __builder.AddMarkupContent(3, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/loading.svg\" class=\"loading-svg\" b-fa3vrw5aia>");
            __builder.CloseElement();
        }
    }
}
