/*
 * Renders a single video element with one source and, after the first render, imports a JavaScript
 * module that receives the element and thumbnail through initializePlayer.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Renvalin.Components.Post
{
    public class NewVideoPlayer : ComponentBase
    {
        private const string CssScope = "b-bwebagv9it";

        [Inject] IJSRuntime JS { get; set; }

        [Parameter] public string ContentURL { get; set; }
        [Parameter] public string VideoType { get; set; }
        [Parameter] public string ThumbnailURL { get; set; }

        IJSObjectReference? module;
        ElementReference? videoRef;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "video");
            builder.AddAttribute(1, "class", "video-js video swiper-lazy");
            builder.AddAttribute(2, CssScope);
            builder.AddElementReferenceCapture(3, value => videoRef = value);
            builder.OpenElement(4, "source");
            builder.AddAttribute(5, "src", ContentURL);
            // With no VideoType given, the source is declared as "video/mp4".
            builder.AddAttribute(6, "type", string.IsNullOrEmpty(VideoType) ? "video/mp4" : VideoType);
            builder.AddAttribute(7, CssScope);
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// The module is imported and initialized only on the first render, when videoRef has been
        /// captured.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                module = await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Renvalin.Components/Post/NewVideoPlayer.razor.js");
                await module.InvokeVoidAsync("initializePlayer", videoRef, ThumbnailURL);
            }
        }

        /// <summary>
        /// Null until the first render has captured the video element.
        /// </summary>
        public ElementReference? GetVideoElement()
        {
            return videoRef;
        }
    }
}
