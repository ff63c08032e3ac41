using Microsoft.JSInterop;
using Renvalin.Pages.Maui;

namespace Renvalin.App.Platform;

/// <summary>
/// The phone's photo picker and camera, for a browser: the browser's file picker, asking for an
/// image (from the camera, where the browser has one, for TakePhoto). The picked file comes back
/// as bytes with its content type; null bytes when nothing was picked. Media come back as a
/// stream with their name, content type and, for audio and video, their length in seconds; no
/// stream when nothing was picked.
/// </summary>
public class BrowserMediaService(IJSRuntime js) : IMediaService
{
    private const long MaxPhotoSize = 20 * 1024 * 1024;
    private const long MaxMediaSize = 500 * 1024 * 1024;

    public Task<(byte[] bytes, string contentType)> PickPhoto() => PickImage(false);

    public Task<(byte[] bytes, string contentType)> TakePhoto() => PickImage(true);

    /// <summary>
    /// Every caller passes true first for a photo (a cover, a photo post) and false for a video.
    /// </summary>
    public Task<MediaServiceResult> PickPhotoOrVideo(bool VideoOnly, bool PhotoOnly) => PickMedia(VideoOnly ? "image/*" : "video/*");
    public Task<MediaServiceResult> PickAudio() => PickMedia("audio/*");
    public Task<MediaServiceResult> PickVideo() => PickMedia("video/*");

    private async Task<MediaServiceResult> PickMedia(string accept)
    {
        await using var module = await js.InvokeAsync<IJSObjectReference>("import", "./media.js");
        var file = await module.InvokeAsync<PickedFile>("pickFile", accept, false);
        if (file == null)
            return new MediaServiceResult();
        await using var data = await file.Data.OpenReadStreamAsync(MaxMediaSize);
        var stream = new MemoryStream();
        await data.CopyToAsync(stream);
        stream.Position = 0;
        return new MediaServiceResult(stream, file.ContentType, file.Name, null, file.Duration, null);
    }

    private async Task<(byte[] bytes, string contentType)> PickImage(bool camera)
    {
        await using var module = await js.InvokeAsync<IJSObjectReference>("import", "./media.js");
        var file = await module.InvokeAsync<PickedFile>("pickFile", "image/*", camera);
        if (file == null)
            return (null, null);
        await using var data = await file.Data.OpenReadStreamAsync(MaxPhotoSize);
        using var bytes = new MemoryStream();
        await data.CopyToAsync(bytes);
        return (bytes.ToArray(), file.ContentType);
    }

    private class PickedFile
    {
        public string ContentType { get; set; }
        public IJSStreamReference Data { get; set; }
        public string Name { get; set; }
        public double? Duration { get; set; }
    }
}
