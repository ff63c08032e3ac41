namespace Renvalin.Pages.Maui;

/// <summary>
/// The host's background uploads: the transfers in progress, keyed by upload id (a post id, with
/// "-thumbnail" for its thumbnail), each with its progress from 0 to 1.
/// </summary>
public interface ITransferService
{
    Task<Dictionary<string, double>> GetTransfers();
    Task CancelTransfer(string id);
    void StopMonitor();
}
