using Renvalin.Shared;

namespace Renvalin.App.Platform;

/// <summary>
/// The phone's background uploads, for a browser: the browser host runs no uploads in the
/// background, so there are never transfers in progress to list or cancel.
/// </summary>
public class BrowserTransferService : ITransferService
{
    public Task<Dictionary<string, double>> GetTransfers() => Task.FromResult(new Dictionary<string, double>());
    public Task CancelTransfer(string id) => Task.CompletedTask;
    public void StopMonitor() { }
}
