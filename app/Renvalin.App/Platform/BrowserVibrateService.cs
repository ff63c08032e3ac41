using Microsoft.JSInterop;
using Renvalin.Shared;

namespace Renvalin.App.Platform;

/// <summary>
/// The phone's vibration, for a browser: the browser's vibration where it has one.
/// </summary>
public class BrowserVibrateService(IJSRuntime js) : IVibrateService
{
    public void Vibrate() => _ = VibrateAsync();

    private async Task VibrateAsync()
    {
        await using var module = await js.InvokeAsync<IJSObjectReference>("import", "./vibrate.js");
        await module.InvokeVoidAsync("vibrate", 200);
    }
}
