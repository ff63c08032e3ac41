using IdentityModel.OidcClient;
using IdentityModel.OidcClient.Browser;
using Microsoft.AspNetCore.Components.Authorization;
using Refit;
using Renvalin.App.Platform;
using Renvalin.FanGateway.Contracts;
using Renvalin.Pages.Maui;
using Renvalin.Pages.Maui.Report;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Posts;
using Renvalin.Shared.Refresh;
using Renvalin.Shared.Subscriptions;
using Renvalin.Shared.UserState.Comments;
using Renvalin.Shared.UserState.CreatorProfile;
using Renvalin.Shared.UserState.FanVotingProfile;
using Renvalin.Shared.UserState.Likes;
using Renvalin.Shared.UserState.MainFeed;
using Renvalin.Shared.UserState.Search;
using Renvalin.Shared.UserState.Vote;
using Renvalin.Shared.UserState.VotingProfile;
using Renvalin.Shared.UserState.VotingResults;
using Renvalin.Shared.UserState.VotingWallet;

namespace Renvalin.App;

/// <summary>
/// The app's own service registration: what the phone host registered before it opened the web
/// view. The host's Program.cs and the tests both call it. One circuit is one run of the app.
/// </summary>
public static class AppServices
{
    private static readonly SocketsHttpHandler gatewayConnections = new();

    public static IServiceCollection AddRenvalinApp(this IServiceCollection services, IConfiguration configuration, string contentRoot)
    {
        var dataDirectory = Path.Combine(contentRoot, configuration["Storage:DataDirectory"] ?? "app-data");
        AppHelper.CacheDirectory = Path.Combine(dataDirectory, "cache");
        AppHelper.LogFile = Path.Combine(dataDirectory, "logs", "myapplog.txt");
        CacheHelper.CacheDirectory = Path.Combine(AppHelper.CacheDirectory, "cache");
        Directory.CreateDirectory(AppHelper.CacheDirectory);
        Directory.CreateDirectory(Path.GetDirectoryName(AppHelper.LogFile)!);

        services.AddLocalization();
        services.AddAuthorizationCore();

        // The device: one for the host.
        services.AddSingleton<IMySecureStorage>(new BrowserSecureStorage(Path.Combine(dataDirectory, "secure-storage.json")));
        services.AddSingleton<IMyDeviceInfo, BrowserDeviceInfo>();
        services.AddSingleton<OidcCallbacks>();
        services.AddScoped<IDeviceStatusBarService, BrowserStatusBarService>();
        services.AddScoped<IRefreshService, BrowserRefreshService>();
        services.AddScoped<IShareService, BrowserShareService>();
        services.AddScoped<IQRCodeService, BrowserQRCodeService>();
        services.AddScoped<IPermissionService, BrowserPermissionService>();
        services.AddScoped<IMediaService, BrowserMediaService>();
        services.AddScoped<IVibrateService, BrowserVibrateService>();
        services.AddScoped<ITransferService, BrowserTransferService>();

        // Sign-in and the gateway.
        services.AddScoped<TokenProvider>();
        services.AddScoped<UserProvider>();
        services.AddScoped<IBrowser, OidcBrowser>();
        services.AddScoped(sp => new OidcClient(new OidcClientOptions
        {
            Authority = configuration["Oidc:Authority"],
            ClientId = configuration["Oidc:ClientId"],
            Scope = configuration["Oidc:Scope"],
            RedirectUri = configuration["Oidc:RedirectUri"],
            PostLogoutRedirectUri = configuration["Oidc:PostLogoutRedirectUri"],
            LoadProfile = false,
            Browser = sp.GetRequiredService<IBrowser>(),
            IdentityTokenValidator = new JwtIdentityTokenValidator(),
            Policy = new Policy { Discovery = new IdentityModel.Client.DiscoveryPolicy { RequireHttps = false } },
        }));
        services.AddScoped<MyAuthStateProvider>();
        services.AddScoped<AuthenticationStateProvider>(sp => sp.GetRequiredService<MyAuthStateProvider>());
        services.AddScoped(sp => RestService.For<IFanAPI>(
            new HttpClient(new BearerTokenHandler(sp.GetRequiredService<TokenProvider>(), gatewayConnections), false)
            {
                BaseAddress = new Uri(configuration["Gateway:BaseAddress"]!),
            }));
        services.AddScoped<SettingsProvider>();
        services.AddScoped<ISettingsProvider>(sp => sp.GetRequiredService<SettingsProvider>());
        services.AddScoped<ReportState>();
        services.AddScoped<AppLaunch>();

        // The shared state and caches, one set per run of the app.
        services.AddScoped<HistoryState>();
        services.AddScoped<SubscriptionState>();
        services.AddScoped<ProfilePostsState>();
        services.AddScoped<CommentsCache>();
        services.AddScoped<LikesCache>();
        services.AddScoped<CreatorProfileCache>();
        services.AddScoped<PostManagement>();
        services.AddScoped<FanVotingProfileCache>();
        services.AddScoped<VotingProfileCache>();
        services.AddScoped<VotingPostsCache>();
        services.AddScoped<VotingResultsCache>();
        services.AddScoped<VotingWalletCache>();
        services.AddScoped<MainFeedCache>();
        services.AddScoped<SearchCache>();
        return services;
    }
}
