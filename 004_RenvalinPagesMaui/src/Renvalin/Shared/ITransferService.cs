namespace Renvalin.Shared;

/// <summary>
/// The host's background uploads: the transfers in progress, keyed by upload id (a post id, or a
/// post id with "-thumbnail"), each with its progress from 0 to 1.
/// </summary>
public interface ITransferService
{
    Task<Dictionary<string, double>> GetTransfers();
    Task CancelTransfer(string id);
    void StopMonitor();
}
