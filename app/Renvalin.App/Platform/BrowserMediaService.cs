using Microsoft.JSInterop;
using Renvalin.Pages.Maui;

namespace Renvalin.App.Platform;

/// <summary>
/// The phone's media pickers and camera, for a browser: the browser's file picker, with the
/// camera offered where the browser has one.
/// </summary>
public class BrowserMediaService(IJSRuntime js) : IMediaService
{
    private record PickedFile(string Data, string ContentType, string Name);

    public async Task<(byte[] bytes, string contentType)> PickPhoto() => Bytes(await Pick("image/*", null));
    public async Task<(byte[] bytes, string contentType)> TakePhoto() => Bytes(await Pick("image/*", "environment"));

    public Task<MediaServiceResult> PickPhotoOrVideo(bool VideoOnly, bool PhotoOnly) =>
        Result(VideoOnly ? "video/*" : PhotoOnly ? "image/*" : "image/*,video/*");

    public Task<MediaServiceResult> PickAudio() => Result("audio/*");
    public Task<MediaServiceResult> PickVideo() => Result("video/*");

    private async Task<PickedFile> Pick(string accept, string capture)
    {
        await using var module = await js.InvokeAsync<IJSObjectReference>("import", "./media.js");
        return await module.InvokeAsync<PickedFile>("pick", accept, capture);
    }

    private static (byte[], string) Bytes(PickedFile file) => file == null ? (null, null) : (Convert.FromBase64String(file.Data), file.ContentType);

    private async Task<MediaServiceResult> Result(string accept)
    {
        var file = await Pick(accept, null);
        return file == null
            ? new MediaServiceResult { Error = "Nothing was picked." }
            : new MediaServiceResult(new MemoryStream(Convert.FromBase64String(file.Data)), file.ContentType, file.Name, null, null, file.Name);
    }
}
