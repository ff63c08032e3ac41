using Renvalin.Pages.Maui;

namespace Renvalin.App;

/// <summary>
/// The app's own service registration: what the phone host registered before it opened the web
/// view. The host's Program.cs and the tests both call it.
/// </summary>
public static class AppServices
{
    public static IServiceCollection AddRenvalinApp(this IServiceCollection services, IConfiguration configuration)
    {
        services.AddAuthorizationCore();
        services.AddScoped<TokenProvider>();
        services.AddScoped<UserProvider>();
        return services;
    }
}
