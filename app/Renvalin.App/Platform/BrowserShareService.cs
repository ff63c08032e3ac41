using Microsoft.JSInterop;
using Renvalin.Pages.Maui;

namespace Renvalin.App.Platform;

/// <summary>
/// The phone's share sheet, for a browser: the browser's own share where it has one, else the
/// link goes to the clipboard; a file is handed to the browser as a download.
/// </summary>
public class BrowserShareService(IJSRuntime js) : IShareService
{
    public async Task ShareTextAsync(string uri, string title, string text)
    {
        await using var module = await js.InvokeAsync<IJSObjectReference>("import", "./share.js");
        await module.InvokeVoidAsync("shareText", uri, title, text);
    }

    public async Task ShareFileAsync(string path, string contentType)
    {
        await using var module = await js.InvokeAsync<IJSObjectReference>("import", "./share.js");
        await module.InvokeVoidAsync("downloadFile", Path.GetFileName(path), contentType, Convert.ToBase64String(await File.ReadAllBytesAsync(path)));
    }
}
