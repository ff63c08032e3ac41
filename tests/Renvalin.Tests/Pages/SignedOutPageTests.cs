/*
 * Covers the pages a signed-out user sees and the redirects between them. Each result is read
 * through the base class's Location and the navigation history that bunit keeps. Landing's sign-in
 * button runs the full sign-in against the local gateway, so it also fills the user provider and
 * loads settings.
 */
using System.Security.Claims;
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Renvalin.Pages.Maui;
using Renvalin.Pages.Maui.Authentication;
using Renvalin.Pages.Maui.Feed;
using Renvalin.Pages.Maui.Landing;
using Renvalin.Pages.Maui.Shared;
using Renvalin.Pages.Maui.Terms;

namespace Renvalin.Tests.Pages;

/// <summary>
/// The pages a signed-out user meets, and the redirects.
/// </summary>
public class SignedOutPageTests : PageTest
{
    [Fact]
    public async Task IntroductionHidesTheNavAndGotItGoesToLandingInPlace()
    {
        var nav = new List<string>();
        // The slider takes a cascading EventCallback<string> and calls it with a nav display
        // value; collecting the calls shows it asked for "none" exactly once.
        var intro = Context.Render<IntroductionSlider>(p => p
            .AddCascadingValue(EventCallback.Factory.Create<string>(this, nav.Add)));

        Assert.Equal(5, intro.FindAll(".swiper-slide").Count);
        await intro.Find(".create-account-button").ClickAsync(new());

        Assert.Equal(new[] { "none" }, nav);
        Assert.Equal("/landing", Location);
        // bunit keeps history newest first, so First is the landing navigation;
        // ReplaceHistoryEntry means going back will not return to the introduction.
        Assert.True(Navigation.History.First().Options.ReplaceHistoryEntry);
    }

    [Fact]
    public void FeedRedirectOpensTheFeedWithThePostToView()
    {
        var post = Guid.NewGuid();
        Context.Render<FeedRedirect>(p => p.Add(x => x.PostToViewId, post));
        Assert.Equal($"/main-feed?PostToViewId={post}", Location);

        // Without PostToViewId the redirect drops the query string entirely instead of sending an
        // empty id.
        Context.Render<FeedRedirect>();
        Assert.Equal("/main-feed", Location);
    }

    [Fact]
    public void NotAuthorizedGoesToLanding()
    {
        // An identity created without an authentication type is unauthenticated, which is the case
        // this component redirects on.
        Context.Render<NavigateToLanding>(p => p.Add(x => x.context, new AuthenticationState(new ClaimsPrincipal(new ClaimsIdentity()))));

        Assert.Equal("/landing", Location);
    }

    [Fact]
    public async Task LandingRegistersOrSignsInToTheFeed()
    {
        var landing = Context.Render<Landing>();

        await landing.Find(".btn-link").ClickAsync(new());
        Assert.Equal("/register", Location);

        await landing.Find(".btn-primary").ClickAsync(new());
        Assert.True(Service<MyAuthStateProvider>().IsAuthenticated);
        Assert.Equal("lena.fan", Service<UserProvider>().Username);
        Assert.True(Service<UserProvider>().SettingsLoaded);
        Assert.Equal("/main-feed", Location);
    }

    /// <summary>
    /// Each row gives the View parameter, the heading tag its document uses, and that heading's
    /// expected text.
    /// </summary>
    [Theory]
    [InlineData("privacy", "h2", "Privacy policy")]
    [InlineData("terms", "h1", "Terms & Conditions")]
    public void TermsShowsTheDocumentNamed(string view, string heading, string title)
    {
        var terms = Context.Render<Terms>(p => p.Add(x => x.View, view));

        Assert.Equal(title, terms.Find($".wrapper {heading}").TextContent);
    }
}
