using System.Collections.Concurrent;
using IdentityModel.OidcClient.Browser;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.WebUtilities;

namespace Renvalin.App.Platform;

/// <summary>
/// The sign-in browser of a web host: the sign-in server's form opens in a window of its own,
/// whose answer comes back to the host's callback address and completes the waiting sign-in,
/// while the app's page stays where it is. The hidden end-session call is made from the host, as
/// the phone's hidden browser did.
/// </summary>
public class OidcBrowser(IJSRuntime js, OidcCallbacks callbacks, IConfiguration configuration) : IBrowser
{
    private static readonly HttpClient endSession = new(new HttpClientHandler { AllowAutoRedirect = false });

    public async Task<BrowserResult> InvokeAsync(BrowserOptions options, CancellationToken cancellationToken = default)
    {
        if (options.EndUrl == configuration["Oidc:PostLogoutRedirectUri"])
        {
            using var reply = await endSession.GetAsync(options.StartUrl, cancellationToken);
            return new BrowserResult { ResultType = BrowserResultType.Success, Response = reply.Headers.Location?.ToString() ?? options.EndUrl };
        }

        var state = QueryHelpers.ParseQuery(new Uri(options.StartUrl).Query)["state"].ToString();
        var answer = callbacks.Expect(state);
        await js.InvokeVoidAsync("open", options.StartUrl, "_blank");
        var finished = await Task.WhenAny(answer, Task.Delay(options.Timeout, cancellationToken));
        return finished == answer
            ? new BrowserResult { ResultType = BrowserResultType.Success, Response = answer.Result }
            : new BrowserResult { ResultType = BrowserResultType.Timeout, Error = "The sign-in form was not answered." };
    }
}

/// <summary>
/// Sign-ins waiting for the sign-in server's answer, by their state value.
/// </summary>
public class OidcCallbacks
{
    private readonly ConcurrentDictionary<string, TaskCompletionSource<string>> pending = new();

    public Task<string> Expect(string state)
    {
        var answer = new TaskCompletionSource<string>(TaskCreationOptions.RunContinuationsAsynchronously);
        pending[state] = answer;
        return answer.Task;
    }

    public bool Complete(string state, string callbackUrl) =>
        pending.TryRemove(state ?? "", out var answer) && answer.TrySetResult(callbackUrl);
}
