/*
 * Gives Refit clients a transport that sends nothing over the network. Every request gets a 200
 * with the one JSON body given at construction. The last request, its body and the total number of
 * requests are kept for assertions.
 */
using System.Net;
using System.Text;

namespace Renvalin.Tests;

/// <summary>
/// Answers every request with one JSON body and keeps the request it saw, body included.
/// </summary>
public class RecordingHandler(string replyJson) : HttpMessageHandler
{
    public HttpRequestMessage Request { get; private set; }
    public string RequestBody { get; private set; }
    public int Count { get; private set; }

    /// <summary>
    /// Builds a Refit client for interface T over a new handler; the base address is never
    /// contacted, because the handler answers every request itself.
    /// </summary>
    public static (T Client, RecordingHandler Handler) For<T>(string replyJson)
    {
        var handler = new RecordingHandler(replyJson);
        var client = Refit.RestService.For<T>(new HttpClient(handler) { BaseAddress = new Uri("http://gateway.test") });
        return (client, handler);
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        Request = request;
        Count++;
        // The body is read while the request is still in hand; a request without content records
        // null.
        RequestBody = request.Content == null ? null : await request.Content.ReadAsStringAsync(cancellationToken);
        return new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(replyJson, Encoding.UTF8, "application/json") };
    }
}
