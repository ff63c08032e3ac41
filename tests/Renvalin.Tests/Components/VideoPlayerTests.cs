using Bunit;
using Microsoft.AspNetCore.Components;
using Renvalin.Components.Post;
using Renvalin.Tests.Pages;

namespace Renvalin.Tests.Components;

/// <summary>
/// The video player's fullscreen: its own icon opens it, and an episode's close icon, outside the
/// player, closes it.
/// </summary>
public class VideoPlayerTests : PageTest
{
    [Fact]
    public async Task FullscreenClosedFromOutsideDrawsThePlayerAsBeforeWithItsIcon()
    {
        var changes = new List<bool>();
        var player = Context.Render<AzureVideoPlayerMobile>(p => p
            .Add(x => x.ContentURL, "http://127.0.0.1/episode.mp4")
            .Add(x => x.ShowFullScreenIcon, true)
            .Add(x => x.FullScreenChanged, EventCallback.Factory.Create<bool>(this, changes.Add)));

        await player.Find("img.fullscreen-icon").ClickAsync(new());
        Assert.Empty(player.FindAll("img.fullscreen-icon"));

        await player.InvokeAsync(() => player.Instance.ToggleFullScreen());

        Assert.Single(player.FindAll("img.fullscreen-icon"));
        Assert.Equal(new[] { true, false }, changes);
    }
}
