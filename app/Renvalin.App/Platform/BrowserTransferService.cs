using Azure.Storage.Blobs;
using Renvalin.Pages.Maui;

namespace Renvalin.App.Platform;

/// <summary>
/// The phone's background uploads, for a browser host: the content is sent at once with a blob PUT
/// to the address the page names, with the page's headers, and the call returns when the blob is
/// written; so there are never transfers in progress to list or cancel.
/// </summary>
public class BrowserTransferService : ITransferService
{
    private static readonly HttpClient http = new();

    public async Task Upload(string uploadId, string requestUrl, string filePath, Dictionary<string, string> headers, BlobClient blobClient,
        string contentType, bool overrideAPIKey = false, string requestData = null)
    {
        await using var file = File.OpenRead(filePath);
        await UploadFromStream(uploadId, requestUrl, file, Path.GetExtension(filePath), headers, blobClient, contentType, overrideAPIKey);
    }

    public async Task UploadFromStream(string uploadId, string requestUrl, Stream stream, string extension, Dictionary<string, string> headers,
        BlobClient blobClient, string contentType, bool overrideAPIKey = false)
    {
        stream.Position = 0;
        using var request = new HttpRequestMessage(HttpMethod.Put, requestUrl) { Content = new StreamContent(stream) };
        request.Content.Headers.ContentType = new(contentType);
        foreach (var (name, value) in headers.Where(x => x.Key != "Content-Length"))
            request.Headers.TryAddWithoutValidation(name, value);
        using var response = await http.SendAsync(request);
        response.EnsureSuccessStatusCode();
    }

    public Task<Dictionary<string, double>> GetTransfers() => Task.FromResult(new Dictionary<string, double>());
    public Task CancelTransfer(string id) => Task.CompletedTask;
    public void StopMonitor() { }
}
