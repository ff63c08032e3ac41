/*
 * Imports the player's JavaScript module once after the first render and then calls its
 * initializePlayer function with the video element reference. It waits for that render because the
 * reference only points at a real element after rendering.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace Renvalin.Components.Post
{
    public partial class VideoPlayer : ComponentBase
    {
        private IJSObjectReference? module;
        private ElementReference? videoRef;

        [Inject]
        private IJSRuntime JS { get; set; } = default!;

        [Parameter]
        public string? ContentURL { get; set; }
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                module = await JS.InvokeAsync<IJSObjectReference>(
                        "import", "./_content/Renvalin.Components/Post/VideoPlayer.razor.js");
                await module.InvokeVoidAsync("initializePlayer", videoRef);
            }
        }
    }
}
