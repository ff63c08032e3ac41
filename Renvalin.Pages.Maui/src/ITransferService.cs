using Azure.Storage.Blobs;

namespace Renvalin.Pages.Maui;

/// <summary>
/// The host's background uploads: a large file (a video or an audio file) goes with the given
/// headers to the blob address requestUrl names, from the file at filePath or from the stream;
/// uploadId names the transfer (the post id). The transfers in progress are keyed by upload id (a
/// post id, with "-thumbnail" for its thumbnail), each with its progress from 0 to 1.
/// </summary>
public interface ITransferService
{
    Task Upload(string uploadId, string requestUrl, string filePath, Dictionary<string, string> headers, BlobClient blobClient,
        string contentType, bool overrideAPIKey = false, string requestData = null);

    Task UploadFromStream(string uploadId, string requestUrl, Stream stream, string extension, Dictionary<string, string> headers,
        BlobClient blobClient, string contentType, bool overrideAPIKey = false);

    Task<Dictionary<string, double>> GetTransfers();
    Task CancelTransfer(string id);
    void StopMonitor();
}
