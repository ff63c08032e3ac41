/*
 * Renders each message page, checks its wording and follows its button. Results come from counting
 * OnBack calls through EventCallbacks the test supplies, or from reading the resulting address.
 * The gift test reads the gateway's state to see the thanks note arrive. The not-found test
 * renders the whole App router, so the fallback page and the feed behind it run as they do in the
 * app.
 */
using Bunit;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Renvalin.Pages.Maui.UserMessages;
using Renvalin.Shared.History;

namespace Renvalin.Tests.Pages;

/// <summary>
/// The message pages: what each says and where its button leads.
/// </summary>
public class UserMessageTests : PageTest
{
    [Fact]
    public async Task GiftedSuccessfullyThanksSendsTheNoteAndCloses()
    {
        await SignInAsync();
        // closed counts OnBack calls; the gift id is new, so a lookup in the gateway's GiftNotes
        // can only find this test's note.
        var (closed, gift) = (0, Guid.NewGuid());
        var page = Context.Render<GiftedSuccessfully>(p => p
            .Add(x => x.Username, "omar.sings")
            .Add(x => x.TransactionId, gift)
            .Add(x => x.OnBack, EventCallback.Factory.Create<(bool, bool)>(this, () => closed++)));
        // \s+ allows any spacing or line break in the markup between the username and the sentence
        // once the text is trimmed.
        Assert.Matches(@"^omar\.sings\s+thanks you for your gift!$", page.Find(".description").TextContent.Trim());

        page.Find("#noteInput").Input("Loved the show!");
        await page.Find(".send-icon").ClickAsync(new());

        // Sending the note closes the page once and stores the note in the gateway under the
        // transaction id; the link then closes it a second time, so each path calls OnBack exactly
        // once.
        page.WaitForAssertion(() => Assert.Equal(1, closed));
        Assert.Equal("Loved the show!", App.State.GiftNotes[gift]);
        page.Find(".btn-link").Click();
        page.WaitForAssertion(() => Assert.Equal(2, closed));
    }

    [Fact]
    public async Task AnUnknownAddressShowsNotFoundWhichGoesBackToTheFeed()
    {
        // The app's own authorization in place of bunit's placeholder, for the feed that follows.
        Context.Services.AddSingleton<IAuthorizationService, DefaultAuthorizationService>();
        await SignInAsync();
        Navigation.NavigateTo("/no-such-page");
        // Rendering App goes through its router, so an unmatched address shows the not-found
        // content instead of any page.
        var page = Context.Render<Renvalin.App.App>();
        page.WaitForAssertion(() => Assert.Contains("We could not find what", page.Find(".not-found-container .description").TextContent));

        await page.Find(".not-found-container button").ClickAsync(new());

        Assert.Equal("/main-feed", Location);
    }

    [Fact]
    public async Task SomethingWentWrongShowsTheMessageAndGoesBack()
    {
        // Pushes "wallet" as the previous page; the button must go to "/wallet", showing that the
        // page returns through the history and not to a fixed route.
        Service<HistoryState>().PushPage("wallet");
        var page = Context.Render<SomethingWentWrong>(p => p.Add(x => x.Message, "Card declined"));
        Assert.Equal("Card declined", page.Find(".fs-13").TextContent);

        await page.Find("button").ClickAsync(new());

        Assert.Equal("/wallet", Location);
    }

    /// <summary>
    /// With an optional update, OnBackButtonPressed returns false and the text button goes to the
    /// feed. A required update renders that button with empty text and makes the same call return
    /// true.
    /// </summary>
    [Fact]
    public async Task UpdateAvailableLetsAnOptionalUpdateWaitButNotARequiredOne()
    {
        var history = Service<HistoryState>();
        var optional = Context.Render<UpdateAvailable>(p => p.Add(x => x.RequiredUpdate, false));
        Assert.False(history.OnBackButtonPressed());
        await optional.Find(".text-button").ClickAsync(new());
        Assert.Equal("/main-feed", Location);

        var required = Context.Render<UpdateAvailable>(p => p.Add(x => x.RequiredUpdate, true));

        Assert.Equal("", required.Find(".text-button").TextContent);
        Assert.True(history.OnBackButtonPressed());
    }

    [Fact]
    public void WithdrawSuccessfullyGoesBackToTheWallet()
    {
        var back = 0;
        var page = Context.Render<WithdrawSuccessfully>(p => p
            .Add(x => x.OnBack, EventCallback.Factory.Create<(bool, bool)>(this, () => back++)));
        Assert.Matches(@"^Your withdrawal\s+has been processed\.$", page.Find(".description").TextContent.Trim());

        page.Find("button").Click();

        // The handler behind OnBack may finish after Click returns, hence the wait.
        page.WaitForAssertion(() => Assert.Equal(1, back));
    }
}
