/*
 * Shows content in an iframe that fills an absolutely positioned wrapper. After the first render,
 * a JavaScript module loads ContentURL into the iframe with the ratio, top margin and three
 * localized error lines. The iframe ignores pointer events, so clicks land on the wrapper, which
 * forwards them to the module's clickIframe.
 */
using Renvalin.Post.Shared;
using Renvalin.Shared;
using Renvalin.Shared.PostDisplay;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using System.Globalization;

namespace Renvalin.Components.Post
{
    public class ImageDisplay : ComponentBase
    {
        [Inject] IStringLocalizer<Renvalin.Shared.Resources.Texts> Localizer { get; init; }

        [Inject]
        IDeviceStatusBarService statusBarService { get; set; }
        [Inject]
        IJSRuntime JS { get; set; }

        [Parameter]
        public string ContentURL { get; set; }

        [Parameter]
        public double Ratio { get; set; }

        [Parameter]
        public double MarginTop { get; set; }

        ElementReference mainElementRef;
        ElementReference parentElement;
        IJSObjectReference module;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "width:100%;height:100%;position:absolute;top:0;");
            builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnIframeClick));
            builder.AddElementReferenceCapture(3, element => parentElement = element);

            builder.OpenElement(4, "iframe");
            builder.AddAttribute(5, "class", "post-image");
            // With pointer-events disabled, taps reach the wrapper's onclick instead of the framed
            // page.
            builder.AddAttribute(6, "style", "height:100%;overscroll-behavior:none;pointer-events:none");
            builder.AddElementReferenceCapture(7, element => mainElementRef = element);
            builder.CloseElement();

            builder.CloseElement();
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                module = await JS.InvokeAsync<IJSObjectReference>(
                 "import", $"./_content/Renvalin.Components/Post/ImageDisplay.razor.js"
                 );

                // MarginTop is formatted with the invariant culture, so 12.5 is sent as "12.5"
                // rather than "12,5" under a comma-decimal culture.
                await module.InvokeVoidAsync("initializeIFrame", mainElementRef, parentElement, ContentURL, Ratio, MarginTop.ToString(CultureInfo.InvariantCulture), Localizer["PostDisplay.CouldntLoadPostL1"].ToString(), Localizer["PostDisplay.CouldntLoadPostL2"].ToString(), Localizer["PostDisplay.CouldntLoadPostL3"].ToString());
            }
        }

        /// <summary>
        /// Clicks before the module has loaded are ignored, and the forwarded call is not awaited.
        /// </summary>
        async void OnIframeClick()
        {
            if (module == null)
                return;
            _ = module.InvokeVoidAsync("clickIframe", mainElementRef);
        }
    }
}
