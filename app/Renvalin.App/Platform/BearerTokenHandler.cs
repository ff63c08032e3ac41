/*
 * Each outgoing request passes through this handler, which reads TokenProvider's token at send
 * time and then hands the request to the inner handler.
 */
using System.Net.Http.Headers;
using Renvalin.Pages.Maui;

namespace Renvalin.App.Platform;

/// <summary>
/// Puts the signed-in user's access token on every gateway call.
/// </summary>
public class BearerTokenHandler(TokenProvider tokenProvider, HttpMessageHandler inner) : DelegatingHandler(inner)
{
    protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        // With a null or empty token, the request goes on unchanged, with no header added.
        if (!string.IsNullOrEmpty(tokenProvider.AccessToken))
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", tokenProvider.AccessToken);
        return base.SendAsync(request, cancellationToken);
    }
}
