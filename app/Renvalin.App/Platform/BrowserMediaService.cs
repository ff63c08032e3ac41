using Microsoft.JSInterop;
using Renvalin.Pages.Maui;

namespace Renvalin.App.Platform;

/// <summary>
/// The phone's photo picker and camera, for a browser: the browser's file picker, asking for an
/// image (from the camera, where the browser has one, for TakePhoto). The picked file comes back
/// as bytes with its content type; null bytes when nothing was picked. No built page picks video
/// or audio.
/// </summary>
public class BrowserMediaService(IJSRuntime js) : IMediaService
{
    private const long MaxPhotoSize = 20 * 1024 * 1024;

    public Task<(byte[] bytes, string contentType)> PickPhoto() => PickImage(false);

    public Task<(byte[] bytes, string contentType)> TakePhoto() => PickImage(true);

    public Task<MediaServiceResult> PickPhotoOrVideo(bool VideoOnly, bool PhotoOnly) => throw new NotSupportedException("No built page picks video.");
    public Task<MediaServiceResult> PickAudio() => throw new NotSupportedException("No built page picks audio.");
    public Task<MediaServiceResult> PickVideo() => throw new NotSupportedException("No built page picks video.");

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
    }
}
