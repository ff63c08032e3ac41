using System.Collections.Concurrent;
using Renvalin.Pages.Maui;

namespace Renvalin.App.Platform;

/// <summary>
/// The phone's background uploads, for a browser: the transfers in progress with their progress,
/// held in memory; cancelling one drops it. There is no system monitor to stop.
/// </summary>
public class BrowserTransferService : ITransferService
{
    protected readonly ConcurrentDictionary<string, double> Transfers = new();

    public Task<Dictionary<string, double>> GetTransfers() => Task.FromResult(new Dictionary<string, double>(Transfers));

    public Task CancelTransfer(string id)
    {
        Transfers.TryRemove(id, out _);
        return Task.CompletedTask;
    }

    public void StopMonitor() { }
}
