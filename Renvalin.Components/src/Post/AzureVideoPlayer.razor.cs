/*
 * Renders a media element and hands it to a JavaScript player module after the first render. When
 * IsVideo is false, it renders an audio element. Otherwise it renders a video element with an
 * optional poster image laid over it and, when InsightsURL is set, an iframe beside it. The
 * elements get no source here; ContentURL, AutoPlay, ShowControls and VideoId reach the player
 * only through initializePlayer.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Renvalin.Components.Post
{
    public class AzureVideoPlayer : ComponentBase
    {
        [Parameter]
        public Guid ContentId { get; set; }

        [Parameter]
        public string ContentURL { get; set; }

        [Parameter]
        public string InsightsURL { get; set; }

        [Parameter]
        public string VideoId { get; set; }

        [Parameter]
        public string poster { get; set; }

        [Parameter]
        public bool AutoPlay { get; set; }

        [Parameter]
        public bool ShowControls { get; set; }
        [Parameter]
        public bool IsVideo { get; set; }
        IJSObjectReference? module;
        ElementReference? videoRef;
        [Inject]
        IJSRuntime JS { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The audio layout returns early, so it never shows the insights iframe and gets no id
            // from ContentId.
            if (!IsVideo)
            {
                builder.OpenElement(0, "div");
                builder.AddAttribute(1, "class", "inline");
                builder.OpenElement(2, "audio");
                builder.AddAttribute(3, "width", "640");
                builder.AddAttribute(4, "height", "400");
                builder.AddAttribute(5, "poster", poster);
                builder.AddAttribute(6, "crossorigin", "anonymous");
                builder.AddAttribute(7, "controls");
                builder.AddAttribute(8, "class", "w-100");
                builder.AddElementReferenceCapture(9, element => videoRef = element);
                builder.CloseElement();
                builder.CloseElement();
                return;
            }

            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "inline");
            // The poster is absolutely positioned at z-index 1 over the 640 by 400 video area.
            if (poster != null)
            {
                builder.OpenElement(12, "img");
                builder.AddAttribute(13, "style", " position: absolute; z-index: 1; height: 400px; width: 640px; object-fit: contain;");
                builder.AddAttribute(14, "src", poster);
                builder.CloseElement();
            }

            builder.OpenElement(15, "video");
            builder.AddAttribute(16, "id", ContentId.ToString());
            // The autoplay and controls attributes are written regardless of the AutoPlay and
            // ShowControls parameters, which are passed separately to initializePlayer.
            builder.AddAttribute(17, "autoplay", "");
            builder.AddAttribute(18, "preload", "none");
            builder.AddAttribute(19, "controls", "true");
            builder.AddAttribute(20, "width", "640");
            builder.AddAttribute(21, "height", "400");
            if (poster != null)
            {
                builder.AddAttribute(22, "poster", poster);
            }
            builder.AddElementReferenceCapture(23, element => videoRef = element);
            builder.CloseElement();
            builder.CloseElement();

            // Rendered only in the video layout and only for a non-empty InsightsURL.
            if (!string.IsNullOrEmpty(InsightsURL))
            {
                builder.OpenElement(24, "div");
                builder.AddAttribute(25, "class", "inline");
                builder.OpenElement(26, "iframe");
                builder.AddAttribute(27, "width", "680");
                builder.AddAttribute(28, "height", "780");
                builder.AddAttribute(29, "src", InsightsURL);
                builder.AddAttribute(30, "frameborder", "0");
                builder.AddAttribute(31, "allowfullscreen", "allowfullscreen");
                builder.CloseElement();
                builder.CloseElement();
            }
        }

        /// <summary>
        /// Runs once, on the first render, after videoRef has been captured. Later parameter
        /// changes do not reinitialize the player.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                module = await JS.InvokeAsync<IJSObjectReference>(
                      "import", $"./_content/Renvalin.Components/Post/AzureVideoPlayer.razor.js"
                      );

                await module.InvokeVoidAsync("initializePlayer", videoRef, ContentURL, AutoPlay, ShowControls, VideoId);
            }
        }
    }
}
