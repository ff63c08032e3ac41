/*
 * Runs the app's real sign-in flow against the local gateway, with one TestApp per test and a new
 * service scope from NewRun for each launch. Tokens and settings therefore survive between runs
 * only through the app's storage in the data folder. Tests steer sign-in results by editing the
 * seeded fan account in the gateway state. Any test that sets the UI culture resets it in finally.
 */
using System.Globalization;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Renvalin.App;
using Renvalin.Pages.Maui;
using Renvalin.Services.ProfileService.Domain.Shared;
using Renvalin.FanGateway.Contracts;
using Renvalin.Shared;
using FanGateway;

namespace Renvalin.Tests.SignIn;

/// <summary>
/// What the phone host did at launch, through the app's registration against the gateway
/// stand-in: sign-in with MyAuthStateProvider, restore and refresh on the next run, sign-out, the
/// page ResolveNavigation names, and the user's settings.
/// </summary>
public class SignInTests : IAsyncLifetime
{
    private TestApp app;

    public async Task InitializeAsync() => app = await TestApp.StartAsync();

    public async Task DisposeAsync() => await app.DisposeAsync();

    /// <summary>
    /// The seeded fan account as the gateway holds it; tests edit its fields before signing in.
    /// </summary>
    private Account Fan => app.State.FindAccount(TestApp.FanEmail, TestApp.FanPassword);

    [Fact]
    public async Task SignedInUserIsRestoredOnTheNextRunAndSignsOut()
    {
        var run = app.NewRun();
        var auth = run.GetRequiredService<MyAuthStateProvider>();

        // LogInAsync goes through the OIDC browser, which TestApp answers by posting the account's
        // credentials to the authorize form.
        await auth.LogInAsync();

        Assert.True(auth.IsAuthenticated);
        var user = run.GetRequiredService<UserProvider>();
        // Compares four profile fields at once as a tuple, so one failure shows them all.
        Assert.Equal(("lena.fan", "Lena", "Fischer", ProfileStatus.Approved), (user.Username, user.FirstName, user.LastName, user.ProfileStatus));
        Assert.Equal(Fan.ProfileId, auth.ProfileId);

        var nextRun = app.NewRun();
        var restored = nextRun.GetRequiredService<MyAuthStateProvider>();
        // A new run restores the session from storage. After LogoutAsync, a later run's
        // LoadStateAsync returns false, so logout clears the stored session as well as the
        // in-memory one.
        Assert.True(await restored.LoadStateAsync());
        Assert.True(restored.IsAuthenticated);
        Assert.Equal("lena.fan", nextRun.GetRequiredService<UserProvider>().Username);

        await restored.LogoutAsync();
        Assert.False(restored.IsAuthenticated);
        Assert.False(await app.NewRun().GetRequiredService<MyAuthStateProvider>().LoadStateAsync());
    }

    [Fact]
    public async Task AnExpiredSessionIsRefreshedOnTheNextRun()
    {
        var run = app.NewRun();
        await run.GetRequiredService<MyAuthStateProvider>().LogInAsync();
        var storage = run.GetRequiredService<IMySecureStorage>();
        // Tokens are stored as JSON under "tokens"; the access expiry is moved a minute into the
        // past so the next run's load must refresh.
        var stored = JsonSerializer.Deserialize<TokenProvider>(await storage.GetAsync("tokens"));
        stored.AccessTokenExpiration = DateTimeOffset.UtcNow.AddMinutes(-1);
        await storage.SetAsync("tokens", JsonSerializer.Serialize(stored));

        var nextRun = app.NewRun();
        Assert.True(await nextRun.GetRequiredService<MyAuthStateProvider>().LoadStateAsync());

        var refreshed = nextRun.GetRequiredService<TokenProvider>();
        // The refresh hands out a new refresh token and a future expiry, writes the new pair back
        // to storage, and the new token works on a real gateway call.
        Assert.NotEqual(stored.RefreshToken, refreshed.RefreshToken);
        Assert.True(refreshed.AccessTokenExpiration > DateTimeOffset.UtcNow);
        Assert.Equal(refreshed.RefreshToken, JsonSerializer.Deserialize<TokenProvider>(await storage.GetAsync("tokens")).RefreshToken);
        Assert.True((await nextRun.GetRequiredService<IFanAPI>().GetProfileSettingsAsync()).IsSuccess);
    }

    [Fact]
    public async Task LaunchOpensTheIntroductionFirstThenTheFeedOnceSignedIn()
    {
        // Launching twice without signing in opens the introduction both times.
        Assert.Equal("/introduction", await app.NewRun().GetRequiredService<AppLaunch>().RunAsync());
        Assert.Equal("/introduction", await app.NewRun().GetRequiredService<AppLaunch>().RunAsync());

        var first = app.NewRun();
        await first.GetRequiredService<MyAuthStateProvider>().LogInAsync();
        // The stored language is set before the next launch, which must apply it to the default UI
        // culture while also loading settings.
        await first.GetRequiredService<IMySecureStorage>().SetAsync("language", "ar");

        var run = app.NewRun();
        try
        {
            Assert.Equal("/main-feed", await run.GetRequiredService<AppLaunch>().RunAsync());
            Assert.True(run.GetRequiredService<UserProvider>().SettingsLoaded);
            Assert.Equal("ar", CultureInfo.DefaultThreadCurrentUICulture?.Name);
        }
        finally { CultureInfo.DefaultThreadCurrentUICulture = null; }
    }

    /// <summary>
    /// Each row sets the fan's status and celebrity flag before sign-in. Signed out,
    /// ResolveNavigation(false) gives "/landing", and passing true gives "/introduction" whatever
    /// the profile. Only for NotCompleted does the celebrity flag change the path, by appending
    /// "/test".
    /// </summary>
    [Theory]
    [InlineData(ProfileStatus.Blocked, false, "/recover-account")]
    [InlineData(ProfileStatus.NotCompleted, false, "/register/resume")]
    [InlineData(ProfileStatus.NotCompleted, true, "/register/resume/test")]
    [InlineData(ProfileStatus.Approved, false, "/main-feed")]
    public async Task ResolveNavigationFollowsTheSignedInProfile(ProfileStatus status, bool celebrity, string expected)
    {
        Fan.ProfileStatus = status;
        Fan.Celebrity = celebrity;
        var auth = app.NewRun().GetRequiredService<MyAuthStateProvider>();
        Assert.Equal("/landing", auth.ResolveNavigation(false));

        await auth.LogInAsync();

        Assert.Equal(expected, auth.ResolveNavigation(false));
        Assert.Equal("/introduction", auth.ResolveNavigation(true));
    }

    [Fact]
    public async Task VotingModeSendsTheFeedToTheVotePage()
    {
        var run = app.NewRun();
        var auth = run.GetRequiredService<MyAuthStateProvider>();
        await auth.LogInAsync();

        // The voting flag on UserProvider takes precedence over the approved profile's feed route.
        run.GetRequiredService<UserProvider>().VotingActivated = true;

        Assert.Equal("/vote", auth.ResolveNavigation(false));
    }

    [Fact]
    public async Task SettingsComeFromTheServerAndFromTheStoredCopyWhenItFails()
    {
        var run = app.NewRun();
        await run.GetRequiredService<MyAuthStateProvider>().LogInAsync();
        var settings = run.GetRequiredService<ISettingsProvider>();

        // The seed's settings give a rate of 0.09, localization version 1 and a maximum video size
        // of 100. GetLocalization reads the current UI culture, so Arabic is set only inside the
        // try.
        Assert.True(await settings.LoadUserSettings());
        var user = run.GetRequiredService<UserProvider>();
        Assert.Equal((0.09m, 1, 100), (user.MilzToUsdRate, user.LocalizationVersion, user.MaxVideoSize));
        var previous = CultureInfo.CurrentUICulture;
        CultureInfo.CurrentUICulture = new CultureInfo("ar");
        try { Assert.Equal("ألمانيا", settings.GetLocalization("Countries", "Germany")); }
        finally { CultureInfo.CurrentUICulture = previous; }

        // The next run has no session, so the gateway refuses it.
        var offline = app.NewRun();
        // With no session the server call fails, yet loading still returns true with the earlier
        // run's rate, read from the copy stored under "user-settings".
        Assert.True(await offline.GetRequiredService<ISettingsProvider>().LoadUserSettings());
        Assert.Equal(0.09m, offline.GetRequiredService<UserProvider>().MilzToUsdRate);

        await offline.GetRequiredService<IMySecureStorage>().SetAsync("user-settings", "");
        // Emptying that stored copy leaves nothing to fall back on, so loading returns false.
        Assert.False(await app.NewRun().GetRequiredService<ISettingsProvider>().LoadUserSettings());
    }
}
