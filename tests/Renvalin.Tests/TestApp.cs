/*
 * Starts an ASP.NET Core gateway on a free loopback port from a seed file and builds the client
 * app's services against it through configuration, with a temporary data folder as its storage.
 * Each NewRun makes a separate provider, so in-memory state never carries over between runs while
 * files in the data folder do. The OIDC browser is answered by FormBrowser, which posts the
 * current Email and Password to the gateway's authorize form. Test parallelization is off for the
 * whole assembly, which keeps tests that set the process-wide UI culture from overlapping.
 */
using FanGateway;
using IdentityModel.OidcClient.Browser;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Renvalin.App;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Renvalin.Tests;

/// <summary>
/// The gateway stand-in started on 127.0.0.1 with the seed file, and the app's own service
/// registration pointed at it, with a data folder of its own.
/// </summary>
public sealed class TestApp : IAsyncDisposable
{
    public const string FanEmail = "fan@example.test";
    public const string FanPassword = "fan-pass-1";

    private readonly WebApplication gateway;

    private TestApp(WebApplication gateway, string dataDirectory)
    {
        this.gateway = gateway;
        DataDirectory = dataDirectory;
        // The gateway was bound to port 0, so the first entry of Urls after start carries the port
        // the system actually chose.
        GatewayAddress = gateway.Urls.First();
        State = gateway.Services.GetRequiredService<GatewayState>();
        // The same address serves as the API base and the OIDC authority, so sign-in and API calls
        // both reach the one gateway.
        Configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
        {
            ["Gateway:BaseAddress"] = GatewayAddress,
            ["Oidc:Authority"] = GatewayAddress,
            ["Oidc:ClientId"] = "renvalin-app",
            ["Oidc:Scope"] = "openid profile offline_access",
            ["Oidc:RedirectUri"] = "http://127.0.0.1/oidc-callback",
            ["Oidc:PostLogoutRedirectUri"] = "http://127.0.0.1/",
            ["Storage:DataDirectory"] = dataDirectory,
        }).Build();
    }

    public string GatewayAddress { get; }
    public string DataDirectory { get; }
    public GatewayState State { get; }
    public IConfiguration Configuration { get; }
    /// <summary>
    /// FormBrowser reads Email and Password at sign-in time, so a test may change them first to use
    /// another account.
    /// </summary>
    public string Email { get; set; } = FanEmail;
    public string Password { get; set; } = FanPassword;

    public static async Task<TestApp> StartAsync()
    {
        var builder = WebApplication.CreateBuilder();
        builder.WebHost.UseUrls("http://127.0.0.1:0");
        // Clearing the providers keeps the gateway's logging out of the test output.
        builder.Logging.ClearProviders();
        var seed = Path.Combine(AppContext.BaseDirectory, "seed.json");
        var gateway = GatewayApp.Build(builder, GatewayState.Load(seed));
        await gateway.StartAsync();
        // Each start gets its own temporary data directory, deleted again in DisposeAsync.
        return new TestApp(gateway, Directory.CreateTempSubdirectory("renvalin-").FullName);
    }

    /// <summary>
    /// The app's registration, as the host makes it, with the sign-in form answered by this
    /// test's account in place of a person at the browser.
    /// </summary>
    public void AddServices(IServiceCollection services)
    {
        services.AddLogging();
        services.AddSingleton(Configuration);
        services.AddRenvalinApp(Configuration, DataDirectory);
        services.AddScoped<IBrowser>(_ => new FormBrowser(this));
    }

    /// <summary>
    /// One run of the app: a fresh scope over one service provider per test app start.
    /// </summary>
    public IServiceProvider NewRun()
    {
        var services = new ServiceCollection();
        AddServices(services);
        // Registered after the app's services, so navigation during a run goes to
        // TestNavigationManager.
        services.AddSingleton<Microsoft.AspNetCore.Components.NavigationManager, TestNavigationManager>();
        // Returns a scope's provider, so scoped services such as the browser are created once for
        // this run.
        return services.BuildServiceProvider().CreateScope().ServiceProvider;
    }

    public async ValueTask DisposeAsync()
    {
        await gateway.StopAsync();
        await gateway.DisposeAsync();
        // An IOException while deleting the folder is swallowed so that disposal still completes.
        try { Directory.Delete(DataDirectory, true); } catch (IOException) { }
    }

    /// <summary>
    /// For the authorize URL, FormBrowser copies the query parameters into a form, adds the
    /// credentials and posts it. It returns the Location header as the callback response, and a
    /// missing header counts as the form refusing the account. Any other URL is fetched and
    /// reported as having reached EndUrl.
    /// </summary>
    private class FormBrowser(TestApp app) : IBrowser
    {
        /// <summary>
        /// Redirects are off so the gateway's redirect to the callback comes back as a Location
        /// header and is not followed to an address that nothing serves.
        /// </summary>
        private static readonly HttpClient http = new(new HttpClientHandler { AllowAutoRedirect = false });

        public async Task<BrowserResult> InvokeAsync(BrowserOptions options, CancellationToken cancellationToken = default)
        {
            var start = new Uri(options.StartUrl);
            if (!start.AbsolutePath.EndsWith("/connect/authorize"))
            {
                using var _ = await http.GetAsync(start, cancellationToken);
                return new BrowserResult { ResultType = BrowserResultType.Success, Response = options.EndUrl };
            }
            var form = QueryHelpers.ParseQuery(start.Query).ToDictionary(x => x.Key, x => x.Value.ToString());
            form["email"] = app.Email;
            form["password"] = app.Password;
            // The relative "/connect/authorize" keeps the gateway's scheme, host and port but
            // drops the query, whose values now travel in the form body.
            using var reply = await http.PostAsync(new Uri(start, "/connect/authorize"), new FormUrlEncodedContent(form), cancellationToken);
            return reply.Headers.Location == null
                ? new BrowserResult { ResultType = BrowserResultType.UnknownError, Error = "The sign-in form refused the account." }
                : new BrowserResult { ResultType = BrowserResultType.Success, Response = reply.Headers.Location.ToString() };
        }
    }

    private class TestNavigationManager : Microsoft.AspNetCore.Components.NavigationManager
    {
        public TestNavigationManager() => Initialize("http://127.0.0.1/", "http://127.0.0.1/");
        /// <summary>
        /// Navigating only sets Uri, resolved against the loopback base; forceLoad is ignored.
        /// </summary>
        protected override void NavigateToCore(string uri, bool forceLoad) => Uri = ToAbsoluteUri(uri).ToString();
    }
}
