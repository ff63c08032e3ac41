/*
 * Shows a post's video or audio with a progress bar beneath it and hands playback to a JavaScript
 * module that is loaded after the first render. OnInitializedAsync subscribes to play/pause and
 * volume messages, reads the safe-area paddings and picks a CSS class from Ratio. The first render
 * then captures the container, imports the module and calls initializePlayer with a
 * DotNetObjectReference. The script reports playback through the JSInvokable methods, which set
 * ppvEnded and canPlay; those flags, together with isFullScreen and isPortrait, decide what the
 * next render draws. DisposeAsync unsubscribes, tears down the script player and resets screen-on
 * and orientation.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using Renvalin.Post.Shared;
using Renvalin.Shared;
using Renvalin.Shared.Resources;
using System.Globalization;

namespace Renvalin.Components.Post;

public class AzureVideoPlayerMobile : ComponentBase, IAsyncDisposable
{
    /// <summary>
    /// Added as a bare attribute on each rendered element, including the injected markup, so that
    /// rules from the component's isolated stylesheet, which select on this attribute, still match.
    /// </summary>
    private const string CssScope = "b-1k8vhxaifh";

    [Inject] private ILogger<AzureVideoPlayerMobile> logger { get; set; }
    [Inject] IStringLocalizer<Texts> Localizer { get; set; }
    [Inject] IMyDeviceInfo deviceInfo { get; set; }
    [Inject] IDeviceStatusBarService statusBarService { get; set; }
    [Inject] IJSRuntime JS { get; set; }

    [Parameter] public EventCallback<bool> FullScreenChanged { get; set; }
    [Parameter] public Guid ContentId { get; set; }
    [Parameter] public string ContentURL { get; set; }
    [Parameter] public string ThumbnailURL { get; set; }
    [Parameter] public string VideoId { get; set; }
    [Parameter] public bool ShowControls { get; set; }
    [Parameter] public EventCallback<bool> PlayingStatusChanged { get; set; }
    [Parameter] public double Ratio { get; set; }
    [Parameter] public ContentType ContentType { get; set; } = ContentType.Video;
    [Parameter] public bool ShouldLoop { get; set; } = true;
    [Parameter] public bool AutoPlay { get; set; }
    [Parameter] public bool ShowBackgroundImage { get; set; } = true;
    [Parameter] public bool OverrideWindowCurrentVideo { get; set; }
    [Parameter] public bool IsPodcast { get; set; }
    [Parameter] public bool ShowFullScreenIcon { get; set; }
    [Parameter] public bool Is24Hours { get; set; }
    /// <summary>
    /// On iOS the DASH manifest format in the URL ("mpd-time-cmaf") is swapped for the HLS one
    /// ("m3u8-cmaf"). A null ContentURL makes this throw.
    /// </summary>
    private string SourceURL => deviceInfo.IsiOS ? ContentURL.Replace("mpd-time-cmaf", "m3u8-cmaf") : ContentURL;
    IJSObjectReference? module;

    [CascadingParameter] protected EventCallback<string> ToggleNav { get; set; }

    ElementReference? coverRef;
    ElementReference? parentRef;
    ElementReference? parentParentRef;
    string videoCssClass = "";
    ElementReference? videoPlayer;
    /// <summary>
    /// Cleared by DisableCanPlay; the next StartedPlaying then stops the video once and sets it
    /// back to true.
    /// </summary>
    bool canPlay = true;
    bool isPortrait = true;
    /// <summary>
    /// Set by EndedPlay when non-looping or podcast media finishes. It fades the player, shows the
    /// purchase prompt or a replay icon, and is cleared when playback starts again.
    /// </summary>
    bool ppvEnded = false;
    /// <summary>
    /// Set first in DisposeAsync, so that a component disposed while the module import is awaited
    /// skips initializePlayer.
    /// </summary>
    bool disposing = false;

    /// <summary>
    /// Sequence numbers are fixed for each call site so that diffing matches elements across
    /// renders. For a ContentType other than Video or Audio, only the progress bar container is
    /// drawn.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "style", "display:inline;");
        builder.AddAttribute(2, CssScope);
        builder.AddElementReferenceCapture(3, value => parentParentRef = value);
        if (ContentType == ContentType.Video)
        {
            RenderVideoContent(builder);
        }
        else if (ContentType == ContentType.Audio)
        {
            RenderAudioContent(builder);
        }
        builder.OpenElement(102, "div");
        builder.AddAttribute(103, "id", "progressBarContainer");
        builder.AddAttribute(104, "class", "swiper-no-swiping");
        // In fullscreen the bar sits at the bottom above the safe area. For example, a bottom
        // inset of 34 becomes 39 in OnInitializedAsync, giving "margin-bottom:39px". Invariant
        // culture keeps a fractional value written with a dot.
        builder.AddAttribute(105, "style", "bottom:50px; " + (isFullScreen ? "margin-bottom:" + headerBottomPadding.ToString(CultureInfo.InvariantCulture) + "px;bottom:0!important;opacity:0.4;" : ""));
        builder.AddAttribute(106, CssScope);
        builder.AddMarkupContent(107, $"<div id=\"downloadProgress\" {CssScope}></div><div id=\"playbackProgress\" {CssScope}></div><div id=\"dragCircle\" {CssScope}></div>");
        builder.CloseElement();
        builder.CloseElement();
    }

    private void RenderVideoContent(RenderTreeBuilder builder)
    {
        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "video-parent-container scale-in " + (isFullScreen ? "video-parent-container-fullscreen" : ""));
        builder.AddAttribute(6, "style", "opacity: " + (ppvEnded && !ShouldLoop && !isFullScreen ? "0.2" : "1"));
        builder.AddAttribute(7, CssScope);
        builder.AddElementReferenceCapture(8, value => parentRef = value);
        // The two branches differ only in the loop attribute, and they use separate sequence
        // ranges. Podcasts and non-looping media must not loop, otherwise EndedPlay would never
        // fire.
        if (!IsPodcast && ShouldLoop)
        {
            builder.OpenElement(9, "video");
            builder.AddAttribute(10, "style", "position:relative;height:100% !important;");
            builder.AddAttribute(11, "width", "100%");
            builder.AddAttribute(12, "class", videoCssClass);
            builder.AddAttribute(13, "loop");
            builder.AddAttribute(14, "playsinline");
            builder.AddAttribute(15, "poster", ThumbnailURL);
            builder.AddAttribute(16, "crossorigin", "anonymous");
            builder.AddAttribute(17, CssScope);
            builder.AddElementReferenceCapture(18, value => videoPlayer = value);
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(19, "video");
            builder.AddAttribute(20, "style", "position:relative;height:100% !important;");
            builder.AddAttribute(21, "width", "100%");
            builder.AddAttribute(22, "class", videoCssClass);
            builder.AddAttribute(23, "playsinline");
            builder.AddAttribute(24, "poster", ThumbnailURL);
            builder.AddAttribute(25, "crossorigin", "anonymous");
            builder.AddAttribute(26, CssScope);
            builder.AddElementReferenceCapture(27, value => videoPlayer = value);
            builder.CloseElement();
        }
        if (!isFullScreen)
        {
            if (ShowFullScreenIcon)
            {
                builder.OpenElement(28, "img");
                builder.AddAttribute(29, "class", "fullscreen-icon");
                builder.AddAttribute(30, "src", "_content/Renvalin.Pages.Maui/images/icons/fullscreen.svg");
                // The "over-one" class is set for any Ratio above 1, so wide videos move the icon
                // 12px in from the end edge.
                builder.AddAttribute(31, "style", videoCssClass.Contains("over-one") ? "inset-inline-end: 12px;" : "inset-inline-end:0px;");
                builder.AddAttribute(32, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleFullScreen));
                builder.AddEventStopPropagationAttribute(33, "onclick", true);
                builder.AddEventStopPropagationAttribute(34, "ondblclick", true);
                builder.AddAttribute(35, CssScope);
                builder.CloseElement();
            }
        }
        else
        {
            builder.OpenElement(36, "img");
            builder.AddAttribute(37, "class", "renvalin-logo " + (isPortrait ? "renvalin-logo-portrait" : "renvalin-logo-landscape"));
            // The top margin pushes the logo below the status-bar safe area, and landscape adds an
            // extra start margin.
            builder.AddAttribute(38, "style", (!isPortrait ? "margin-inline-start: 40px !important;" : "") + "margin-top:" + headerTopPadding.ToString(CultureInfo.InvariantCulture) + "px");
            builder.AddAttribute(39, "src", "_content/Renvalin.Pages.Maui/images/icons/renvalin-video-logo.svg");
            builder.AddAttribute(40, CssScope);
            builder.CloseElement();
        }
        builder.CloseElement();

        if (ppvEnded)
        {
            // Checked before IsPodcast, so a non-looping podcast outside fullscreen gets the
            // purchase text and not the replay icon.
            if (!ShouldLoop && !isFullScreen)
            {
                builder.OpenElement(41, "div");
                builder.AddAttribute(42, "class", "purchase-info-text fs-22 fw-600 surface");
                builder.AddAttribute(43, CssScope);
                if (Is24Hours)
                {
                    builder.AddMarkupContent(44, $"<br {CssScope}>");
                    // Each prompt line uses three sequence numbers (n, n+1, n+2), which is why the
                    // call sites step by at least three and stay below 71.
                    AddPromptLine(builder, 45, "PostView.PurchasePrompt24HoursL1");
                    AddPromptLine(builder, 49, "PostView.PurchasePrompt24HoursL2");
                    AddPromptLine(builder, 53, "PostView.PurchasePrompt24HoursL3");
                }
                else
                {
                    AddPromptLine(builder, 56, "PostView.PurchasePromptL1");
                    AddPromptLine(builder, 60, "PostView.PurchasePromptL2");
                    AddPromptLine(builder, 64, "PostView.PurchasePromptL3");
                    AddPromptLine(builder, 68, "PostView.PurchasePromptL4");
                }
                builder.CloseElement();
            }
            else if (IsPodcast)
            {
                builder.OpenElement(71, "img");
                builder.AddAttribute(72, "class", "podcast-replay-video " + (!isFullScreen ? "podcast-replay-video-not-fullscreen" : ""));
                builder.AddAttribute(73, "src", "_content/Renvalin.Pages.Maui/images/icons/podcast-replay.svg");
                builder.AddAttribute(74, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, PlayVideo));
                builder.AddEventStopPropagationAttribute(75, "onclick", true);
                builder.AddEventStopPropagationAttribute(76, "ondblclick", true);
                builder.AddAttribute(77, CssScope);
                builder.CloseElement();
            }
        }
    }

    private void RenderAudioContent(RenderTreeBuilder builder)
    {
        builder.OpenElement(78, "div");
        builder.AddAttribute(79, "style", "position:relative;");
        builder.AddAttribute(80, CssScope);
        // Audio also captures parentRef, because OnAfterRenderAsync only initializes the player
        // once that reference exists.
        builder.AddElementReferenceCapture(81, value => parentRef = value);
        builder.OpenElement(82, "img");
        builder.AddAttribute(83, "class", "audio-cover-image");
        builder.AddAttribute(84, "src", ThumbnailURL);
        builder.AddAttribute(85, CssScope);
        builder.CloseElement();
        if (ppvEnded)
        {
            builder.OpenElement(86, "img");
            builder.AddAttribute(87, "class", "podcast-replay");
            builder.AddAttribute(88, "src", "_content/Renvalin.Pages.Maui/images/icons/podcast-replay.svg");
            builder.AddAttribute(89, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, PlayVideo));
            builder.AddEventStopPropagationAttribute(90, "onclick", true);
            builder.AddEventStopPropagationAttribute(91, "ondblclick", true);
            builder.AddAttribute(92, CssScope);
            builder.CloseElement();
        }
        builder.OpenElement(93, "audio");
        builder.AddAttribute(94, "style", "position:relative");
        builder.AddAttribute(95, "width", "100%");
        builder.AddAttribute(96, "class", videoCssClass);
        builder.AddAttribute(97, "playsinline");
        builder.AddAttribute(98, "poster", ThumbnailURL);
        builder.AddAttribute(99, "crossorigin", "anonymous");
        builder.AddAttribute(100, CssScope);
        builder.AddElementReferenceCapture(101, value => videoPlayer = value);
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Writes one localized line as a scoped div, using three consecutive sequence numbers starting
    /// at the one given.
    /// </summary>
    private void AddPromptLine(RenderTreeBuilder builder, int sequence, string key)
    {
        builder.OpenElement(sequence, "div");
        builder.AddAttribute(sequence + 1, CssScope);
        builder.AddContent(sequence + 2, Localizer[key].Value);
        builder.CloseElement();
    }

    /// <summary>
    /// The module is imported once. objRef is created before initializePlayer so that the script
    /// can call the JSInvokable methods back. If no container was captured, nothing is initialized.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            module = await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Renvalin.Components/Post/AzureVideoPlayerMobile.razor.js");
            objRef = DotNetObjectReference.Create(this);
            if (!disposing)
            {
                if (module != null && parentRef != null)
                {
                    await module.InvokeVoidAsync("initializePlayer", objRef, ContentId, SourceURL, parentRef, AutoPlay, ThumbnailURL, deviceInfo.IsiOS, ContentType == ContentType.Video);
                }
            }
        }
        else
        {
            // fix the issue of when a ppv video finishes, and then exits full screen and the browser reloads the default video.
            if (!ShouldLoop)
            {
                // EndedPlay's own StateHasChanged also leads here, so the flag is reset right
                // after the ended state is drawn. The prompt stays on screen until some later
                // render.
                if (ppvEnded)
                {
                    ppvEnded = false;
                }
            }
        }
    }

    [JSInvokable]
    public async Task StartedPlay()
    {
        if (ppvEnded)
        {
            ppvEnded = false;
            StateHasChanged();
        }
        await PlayingStatusChanged.InvokeAsync(true);
        deviceInfo.ChangeKeepScreenOn(true);
    }

    [JSInvokable]
    public async Task StartedPlaying()
    {
        if (ppvEnded)
        {
            ppvEnded = false;
            StateHasChanged();
        }
        Console.WriteLine("Can Play: " + (canPlay ? "yes" : "no"));
        if (!canPlay)
        {
            canPlay = true;
            await StopVideo();
        }
    }

    [JSInvokable]
    public async Task StartedPause()
    {
        await PlayingStatusChanged.InvokeAsync(false);
        deviceInfo.ChangeKeepScreenOn(false);
    }

    [JSInvokable]
    public async Task EndedPlay()
    {
        if (!ShouldLoop || IsPodcast)
        {
            ppvEnded = true;
            StateHasChanged();
        }
    }

    /// <summary>
    /// Ratio maps onto the CSS classes in order. For example, 0.5625 gives "nine-sixteen", 1.0
    /// gives "one" and 1.78 gives "over-one sixteen-nine", while 0 gives no class. The bottom
    /// padding gets 5 extra pixels for the fullscreen progress bar.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        WeakReferenceMessenger.Default.Register<PlayPauseVideoMessage>(this, PlayPauseVideo);
        WeakReferenceMessenger.Default.Register<VolumeChangedMessage>(this, HandleVolumeChanged);
        headerTopPadding = statusBarService.GetSafeAreaTop();
        headerBottomPadding = statusBarService.GetSafeAreaBottom();
        headerBottomPadding = headerBottomPadding + 5;
        if (Ratio == 0)
        {
            videoCssClass = "";
        }
        else if (Ratio <= 0.6)
        {
            videoCssClass = "nine-sixteen";
        }
        else if (Ratio <= 0.75)
        {
            videoCssClass = "three-four";
        }
        else if (Ratio <= 1)
        {
            videoCssClass = "one";
        }
        else if (Ratio <= 1.33)
        {
            videoCssClass = "over-one";
        }
        else
        {
            videoCssClass = "over-one sixteen-nine";
        }
    }

    /// <summary>
    /// Forwards the key direction to the script for the current media element. It does nothing
    /// until the module has loaded.
    /// </summary>
    private async void HandleVolumeChanged(object recipient, VolumeChangedMessage message)
    {
        if (module != null)
        {
            await module.InvokeVoidAsync("volumeChanged", videoPlayer, message.Value.UpPressed);
        }
    }

    /// <summary>
    /// A true message value means pause and false means play.
    /// </summary>
    public async void PlayPauseVideo(object recipient, PlayPauseVideoMessage message)
    {
        if (message.Value)
        {
            await PauseVideo();
        }
        else
        {
            await PlayVideo();
        }
    }

    /// <summary>
    /// Also serves as the replay icon's click handler, so the ended overlay is cleared after the
    /// resume call.
    /// </summary>
    public async Task PlayVideo()
    {
        if (module != null)
        {
            await module.InvokeVoidAsync("resumeVideo", videoPlayer);
            if (ppvEnded){
                ppvEnded = false;
                StateHasChanged();
            }
        }
    }

    public async Task PauseVideo()
    {
        if (module != null)
        {
            await module.InvokeVoidAsync("pauseVideo", videoPlayer);
        }
    }

    public async Task StopVideo()
    {
        if (module != null)
        {
            await module.InvokeVoidAsync("stopVideo", videoPlayer);
        }
    }

    /// <summary>
    /// Stays null until the first render captures the media element.
    /// </summary>
    public ElementReference? GetVideoElement()
    {
        return videoPlayer;
    }

    /// <summary>
    /// The two try blocks are separate, so a failure tearing down the script player still lets
    /// objRef be disposed. The screen-on and orientation resets after them always run.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        try
        {
            disposing = true;
            WeakReferenceMessenger.Default.Unregister<PlayPauseVideoMessage>(this);
            WeakReferenceMessenger.Default.Unregister<VolumeChangedMessage>(this);
            if (module != null)
            {
                await module.InvokeVoidAsync("disposePlayer", ContentId, videoPlayer);
                await module.DisposeAsync();
            }
        }
        catch (Exception ex)
        {
            logger.LogInformation("video player component: exception disposing module.");
            logger.LogInformation(ex.Message);
        }
        try
        {
            objRef?.Dispose();
        }
        catch (Exception)
        {
            logger.LogInformation("video player component: exception disposing objRef.");
        }
        if (deviceInfo.KeepScreenOn)
        {
            deviceInfo.ChangeKeepScreenOn(false);
        }
        if (!isPortrait)
        {
            deviceInfo.SetDeviceOrientation(true);
        }
        
    }

    /// <summary>
    /// Only media with Ratio above 1.33 rotates the device. For example, Ratio 1.78 in portrait
    /// flips isPortrait to false and turns to landscape, and toggling again turns back.
    /// </summary>
    public async Task ToggleFullScreen()
    {
        if (Ratio > 1.33)
        {
            isPortrait = !isPortrait;
            deviceInfo.SetDeviceOrientation(isPortrait);
        }
        isFullScreen = !isFullScreen;
        if (!isFullScreen)
        {
            await ToggleNav.InvokeAsync("voting-nav-bar");
            // On Android a rotated wide video waits 25 ms before the status-bar message is sent.
            if (deviceInfo.IsAndroid && Ratio > 1.33)
            {
                await Task.Delay(25);
            }
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
            {
                RestoreNavigationbarHeight = true,
                FullScreenEnabled = true
            }));
        }
        else
        {
            // Entering fullscreen zeroes the navigation bar height before the nav bar is hidden.
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
            {
                NavigationBarHeight = 0,
                FullScreenEnabled = true
            }));
            await ToggleNav.InvokeAsync("voting-nav-bar-none");
        }
        // A parent's close icon (an episode's) calls this from outside the player's own events.
        StateHasChanged();
        // The parent is told only after the new state has been queued for rendering.
        await FullScreenChanged.InvokeAsync(isFullScreen);
    }

    /// <summary>
    /// Safe-area insets read once in OnInitializedAsync. The bottom value includes a 5px extra
    /// margin.
    /// </summary>
    double headerTopPadding = 0;
    double headerBottomPadding = 0;
    DotNetObjectReference<AzureVideoPlayerMobile> objRef;

    bool isFullScreen;

    [JSInvokable]
    public async Task DisableCanPlay()
    {
        Console.WriteLine("disabling play");
        canPlay = false;
        StateHasChanged();
    }

}
