/*
 * Tests the settings menu and the pages behind it. Sharing goes to a RecordingShare, which keeps
 * every share request so a test can assert on exactly what the page would have shared. Most tests
 * sign in and load settings first, because the invite page and the settings view read the settings
 * the server provides. The language tests change the process-wide UI culture and always reset it
 * to null in finally, so later tests start from the default culture.
 */
using System.Globalization;
using Bunit;
using Microsoft.Extensions.DependencyInjection;
using Renvalin.App;
using Renvalin.App.Shared;
using Renvalin.Pages.Maui;
using Renvalin.Pages.Maui.Profile;
using Renvalin.Shared;
using Renvalin.Shared.History;
using LanguagePage = Renvalin.Pages.Maui.Language.Language;

namespace Renvalin.Tests.Pages;

/// <summary>
/// The settings menu and the pages it leads to, for the signed-in fan.
/// </summary>
public class SettingsPageTests : PageTest
{
    /// <summary>
    /// One recorder per test instance; AddServices hands this same object to every scope, so the
    /// test reads what the page shared.
    /// </summary>
    private readonly RecordingShare share = new();

    /// <summary>
    /// Registers the recorder so that pages resolving IShareService get it.
    /// </summary>
    protected override void AddServices(IServiceCollection services) => services.AddScoped<IShareService>(_ => share);

    /// <summary>
    /// Sets the invite window's end a year past now, in the invariant dd/MM/yyyy form, so the
    /// Invite friends item is allowed to navigate. Each pass returns to /settings, clicks the
    /// option with matching trimmed text, checks the address, and pops one history entry, which
    /// must be "settings".
    /// </summary>
    [Fact]
    public async Task SettingsItemsOpenTheirPagesAndComeBackHere()
    {
        // The invite page opens only inside the gateway's invite window; the seed's ends in 2027.
        App.State.AppSettings.values.invite_end_date = DateTime.Now.AddYears(1).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        await SignInAsync();
        await LoadSettingsAsync();
        var settings = Context.Render<Settings>();

        foreach (var (item, target) in new[] { ("Language", "/language"), ("Invite friends", "/invite-friends"), ("Delete account", "/delete-account") })
        {
            Navigation.NavigateTo("/settings");
            // Single throws if no option or more than one option has this text, so a renamed or
            // duplicated menu label fails here.
            await settings.FindAll(".setting-option").Single(x => x.TextContent.Trim() == item).ClickAsync(new());
            Assert.Equal(target, Location);
            Assert.Equal("settings", Service<HistoryState>().PopPage());
        }
    }

    [Fact]
    public async Task InviteFriendsSharesTheGatewaysInvitationLink()
    {
        await SignInAsync();
        await LoadSettingsAsync();
        var page = Context.Render<InviteFriends>();
        Assert.Contains("Get 10 Milz for each friend", page.Find(".main-title-container").TextContent);

        await page.Find(".button-container button").ClickAsync(new());

        // The tuple holds uri, title and text in the order ShareTextAsync receives them; the uri
        // is the gateway address plus /invite/ and the signed-in username.
        Assert.Equal(new[] { ($"{App.GatewayAddress}/invite/lena.fan", "Share Web Link", "Join me with this link") }, share.Shared);
    }

    /// <summary>
    /// Runs without signing in. Clicking the second entry stores "ar" under the "language" key and
    /// shows an img inside that entry, while staying on /language. A fresh run's AppLaunch then
    /// reads the stored key and sets the default UI culture.
    /// </summary>
    [Fact]
    public async Task LanguageChoiceIsStoredAndTakenOnTheNextLaunch()
    {
        Navigation.NavigateTo("/language");
        var page = Context.Render<LanguagePage>();
        try
        {
            page.FindAll(".language")[1].Click();

            page.WaitForAssertion(() => Assert.NotNull(page.FindAll(".language")[1].QuerySelector("img")));
            Assert.Equal("ar", await Service<IMySecureStorage>().GetAsync("language"));
            Assert.Equal("/language", Location);

            // Cleared before the launch, so a non-null culture afterwards can only come from
            // AppLaunch reading storage.
            CultureInfo.DefaultThreadCurrentUICulture = null;
            await App.NewRun().GetRequiredService<AppLaunch>().RunAsync();
            Assert.Equal("ar", CultureInfo.DefaultThreadCurrentUICulture?.Name);
        }
        finally { CultureInfo.DefaultThreadCurrentUICulture = null; }
    }

    /// <summary>
    /// Renders the language page inside MainLayout so the test sees the layout react. Choosing the
    /// second entry must retitle the open page, set main's dir to rtl, and give a newly rendered
    /// Settings page its Arabic header. Choosing the first entry turns them back.
    /// </summary>
    [Fact]
    public void ChosenLanguageTurnsTheOpenPageAndTheNextOnes()
    {
        Navigation.NavigateTo("/language");
        // The body is a hand-built render fragment holding only the language page, at sequence
        // number 0.
        var layout = Context.Render<MainLayout>(p => p.Add(x => x.Body, b => { b.OpenComponent<LanguagePage>(0); b.CloseComponent(); }));
        try
        {
            layout.FindAll(".language")[1].Click();

            layout.WaitForAssertion(() => Assert.Equal("اللغة", layout.Find(".title").TextContent));
            Assert.Equal("rtl", layout.Find("main").GetAttribute("dir"));
            Assert.Equal("الإعدادات", Context.Render<Settings>().Find(".header .fs-15").TextContent);

            layout.FindAll(".language")[0].Click();

            layout.WaitForAssertion(() => Assert.Equal("Language", layout.Find(".title").TextContent));
            Assert.Equal("ltr", layout.Find("main").GetAttribute("dir"));
        }
        finally { CultureInfo.DefaultThreadCurrentUICulture = null; }
    }

    [Fact]
    public async Task AppSettingsShowsTheStoredSettings()
    {
        await SignInAsync();
        // LoadSettingsAsync reports whether the settings arrived; asserting it stops the test
        // before rendering an empty page.
        Assert.True(await LoadSettingsAsync());

        var text = Context.Render<Renvalin.Pages.Maui.AppSettings>().Find("pre").TextContent;

        // The page prints the stored settings as JSON, and these fragments depend on a space after
        // each colon as well as on the seed's values.
        Assert.Contains("\"invite_end_date\": \"31/12/2027\"", text);
        Assert.Contains("\"wallet\": true", text);
    }

    [Fact]
    public void LogsShowsTheDatedLogFiles()
    {
        var folder = Path.GetDirectoryName(AppHelper.LogFile);
        // Writes a log file in the same folder as the app's log file. The Logs page must show the
        // digits from its name after "Date:" together with its contents.
        File.WriteAllText(Path.Combine(folder, "myapplog20261214.txt"), "App activated");

        var text = Context.Render<Logs>().Find("pre").TextContent;

        Assert.Contains("Date: 20261214", text);
        Assert.Contains("App activated", text);
    }

    /// <summary>
    /// Implements IShareService by recording each text share as (uri, title, text); file shares
    /// complete without being recorded.
    /// </summary>
    private sealed class RecordingShare : IShareService
    {
        public List<(string, string, string)> Shared { get; } = new();

        public Task ShareTextAsync(string uri, string title, string text)
        {
            Shared.Add((uri, title, text));
            return Task.CompletedTask;
        }

        public Task ShareFileAsync(string path, string contentType) => Task.CompletedTask;
    }
}
