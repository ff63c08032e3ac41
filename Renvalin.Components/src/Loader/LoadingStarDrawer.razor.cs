/*
 * Shows a loading spinner inside a bottom offcanvas panel with a static backdrop. The panel wraps
 * LoadingStar and passes Messages straight through to it. ShowDrawer and CloseDrawer call the
 * showOffCanvas and closeOffCanvas functions of a JavaScript module that is imported once and
 * cached. Hidden show and close buttons with fixed ids are rendered next to the panel. Because
 * those ids and "offcanvasLoader" are constants, two drawers on one page would share the same ids.
 */
namespace Renvalin.Components.Loader
{
    using System.Net.Http;
    using System.Net.Http.Json;
    using System.Threading.Tasks;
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

    public class LoadingStarDrawer : Microsoft.AspNetCore.Components.ComponentBase
    {
        /// <summary>
        /// Null until the first import finishes. After that, it is reused by every show and close
        /// call.
        /// </summary>
        private IJSObjectReference? module;

        [Parameter]
        public string[] Messages { get; set; } = default!;

        [Inject]
        private IJSRuntime JS { get; set; } = default!;
        
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Hidden trigger whose data-bs-target points at the panel's fixed id "offcanvasLoader"
            // below.
            __builder.AddMarkupContent(0, "<button style=\"display:none;\" id=\"btnshowloaderoffcanvas\" data-bs-toggle=\"offcanvas\" data-bs-target=\"#offcanvasLoader\" aria-controls=\"offcanvasLoader\" b-h9i4knafyp></button>\r\n\r\n");

            __builder.OpenElement(1, "div");
            __builder.AddAttribute(2, "class", "offcanvas offcanvas-bottom bg-contrast");
            // A static backdrop keeps outside taps from closing the panel, so it closes through
            // CloseDrawer.
            __builder.AddAttribute(3, "data-bs-backdrop", "static");
            __builder.AddAttribute(4, "tabindex", "-1");
            __builder.AddAttribute(5, "id", "offcanvasLoader");
            __builder.AddAttribute(6, "aria-labelledby", "offcanvasBottomLabel");
            __builder.AddAttribute(7, "b-h9i4knafyp");

            __builder.AddMarkupContent(8, "<div class=\"offcanvas-header\" b-h9i4knafyp><div class=\"bottom-menu-header\" b-h9i4knafyp><img src=\"_content/Renvalin.Pages.Maui/images/icons/sheet-button-gray.svg\" class=\"svg_icon\" alt=\"sheet-button-gray\" b-h9i4knafyp>\r\n            <button class=\"bottom-menu-close-button\" style=\"display:none;\" data-bs-dismiss=\"offcanvas\" aria-label=\"Close\" id=\"btncloseloaderoffcanvas\" b-h9i4knafyp></button></div></div>\r\n    ");

            __builder.OpenElement(9, "div");
            __builder.AddAttribute(10, "class", "offcanvas-body");
            __builder.AddAttribute(11, "b-h9i4knafyp");
            __builder.OpenElement(12, "div");
            __builder.AddAttribute(13, "class", "loading-wrapper");
            __builder.AddAttribute(14, "b-h9i4knafyp");
            __builder.OpenComponent<LoadingStar>(15);
            // Messages is forwarded unchanged, including null, which LoadingStar treats as no
            // text.
            __builder.AddAttribute(16, "Messages", Messages);
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.CloseElement();

            __builder.CloseElement();
        }
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                // The module loads after the first render. ShowDrawer and CloseDrawer called
                // before that load it themselves.
                await GetModuleAsync();
            }
        }

        private async Task<IJSObjectReference> GetModuleAsync()
        {
            // ??= imports only while module is null, and later calls return the cached reference.
            module ??= await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Renvalin.Components/Loader/LoadingStarDrawer.razor.js");
            return module;
        }

        public async Task ShowDrawer()
        {
            // The function is called with no arguments, so the module has to locate the panel by
            // itself.
            await (await GetModuleAsync()).InvokeVoidAsync("showOffCanvas");
        }

        public async Task CloseDrawer()
        {
            await (await GetModuleAsync()).InvokeVoidAsync("closeOffCanvas");
        }
    }
}
