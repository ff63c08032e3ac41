using System.Globalization;
using Renvalin.Pages.Maui;
using Renvalin.Shared;

namespace Renvalin.App;

/// <summary>
/// What the phone host did when the app started: take the language the user chose, restore the
/// signed-in user, load their settings, and name the page to open. Until the user has signed in
/// once, a start is a first launch.
/// </summary>
public class AppLaunch(MyAuthStateProvider auth, ISettingsProvider settings, IMySecureStorage storage)
{
    public async Task<string> RunAsync()
    {
        var language = await storage.GetAsync("language");
        if (language != null)
            CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo(language);
        var isFirstLaunch = await storage.GetAsync("hasLoggedInOnce") == null;
        if (await auth.LoadStateAsync())
            await settings.LoadUserSettings();
        return auth.ResolveNavigation(isFirstLaunch);
    }
}
