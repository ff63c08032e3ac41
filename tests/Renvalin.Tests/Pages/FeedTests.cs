using Bunit;
using FanGateway;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Renvalin.Pages.Maui;
using Renvalin.Pages.Maui.Feed;
using Renvalin.Pages.Maui.Notifications;
using Renvalin.Pages.Maui.Post;
using Renvalin.Pages.Maui.Report;
using Renvalin.Shared.Resources;

namespace Renvalin.Tests.Pages;

/// <summary>
/// The signed-in fan's main feed: the followed creator's posts and what each post offers.
/// </summary>
public class FeedTests : PageTest
{
    private const string PayPerView = "Backstage: the full rehearsal set", Free = "On tour, stop 12";

    /// <summary>How long a wait for the gateway's answer may take on a busy machine.</summary>
    private static readonly TimeSpan Answer = TimeSpan.FromSeconds(10);

    private Account Creator => App.State.FindAccount("creator@example.test", "creator-pass-1");

    private string Text(string key) => Service<IStringLocalizer<Texts>>()[key].Value;

    private async Task<IRenderedComponent<MainFeed>> FeedAsync()
    {
        await SignInAsync();
        await LoadSettingsAsync();
        var feed = Context.Render<MainFeed>();
        feed.WaitForAssertion(() => Assert.Equal(12, PublicSlides(feed)), Answer);
        return feed;
    }

    /// <summary>The slides of the public feed, one per post loaded.</summary>
    private static int PublicSlides(IRenderedComponent<MainFeed> feed) => feed.FindAll(".swiper-wrapper.bg-contrast")[0].Children.Length;

    /// <summary>The subscribers' feed's slides, one per post loaded.</summary>
    private static int ExclusiveSlides(IRenderedComponent<MainFeed> feed) => feed.FindAll(".swiper-wrapper.bg-contrast")[1].Children.Length;

    private static IRenderedComponent<VotingPostView> Post(IRenderedComponent<MainFeed> feed, string description) =>
        feed.FindComponents<VotingPostView>().First(x => x.Instance.Description == description);

    /// <summary>The post's like, comments, share and gift buttons, in that order.</summary>
    private static AngleSharp.Dom.IElement Button(IRenderedComponent<MainFeed> feed, string description, int index) =>
        Post(feed, description).FindAll(".post-interaction")[index];

    private static void Click(IRenderedComponent<MainFeed> feed, string text) =>
        feed.FindAll("button").Single(x => x.TextContent.Trim() == text).Click();

    /// <summary>The gifting drawer's send buttons (a report's link is sent by a button of the same text).</summary>
    private IEnumerable<AngleSharp.Dom.IElement> GiftSendButtons(IRenderedComponent<MainFeed> feed) =>
        feed.FindComponents<Renvalin.Pages.Maui.GiftingDrawer.GiftingDrawer>().SelectMany(x => x.FindAll("button")).Where(x => x.TextContent.Trim() == Text("Wallet.Send"));

    [Fact]
    public async Task FeedShowsTheFollowedCreatorsPostsAndPagesOn()
    {
        var feed = await FeedAsync();
        feed.WaitForAssertion(() => Assert.True(Post(feed, PayPerView).Instance.IsLocked), Answer);
        Assert.False(Post(feed, "Subscribers only: a song in progress").Instance.IsLocked);

        // The post ten from the end of the page asks for the next page.
        await feed.InvokeAsync(() => feed.Instance.SetCurrentIndex(2));

        feed.WaitForAssertion(() => Assert.Equal(13, PublicSlides(feed)), Answer);
    }

    [Fact]
    public async Task LikeAndCommentCountOnThePostAndReachTheCreatorsNotifications()
    {
        var feed = await FeedAsync();

        Button(feed, Free, 0).QuerySelector("div").Click();
        Button(feed, Free, 1).Click();
        feed.WaitForElement("#commentInput", Answer).Input("Great show!");
        feed.Find(".comment-input form").Submit();

        feed.WaitForAssertion(() => Assert.Equal((1, 1), (Post(feed, Free).Instance.NumberOfLikes, Post(feed, Free).Instance.NumberOfComments)), Answer);

        // A tap selects one's own comment; its edit shows and sends the new text; a second tap
        // clears it; selected again, the header's delete asks and deletes it. The list may draw
        // again after a comment is sent, so the comment is found and tapped in one dispatch.
        Task TapComment() => feed.InvokeAsync(() => feed.Find(".comment-main-container .main-container").ClickAsync(new()));
        await TapComment();
        await feed.Find(".edit-icon").ClickAsync(new());
        Assert.Equal("Great show!", feed.Find("#commentInput").GetAttribute("value"));
        feed.Find("#commentInput").Input("Great show, again!");
        feed.Find(".comment-input form").Submit();
        feed.WaitForAssertion(() => Assert.Equal("Great show, again!", feed.Find(".comment-text").TextContent), Answer);
        Assert.Equal("Great show, again!", App.State.Comments.Single().Text);
        await TapComment();
        Assert.Empty(feed.FindAll(".selected-comment-header"));
        async Task DeleteFromTheHeader()
        {
            await TapComment();
            // The list may draw again after the selection, so the tap is retried on the header drawn last.
            feed.WaitForAssertion(() => feed.Find(".delete-icon").Click(), Answer);
            feed.FindComponents<Renvalin.Components.CentralPrompt.CentralPrompt>().Single(x => x.Markup.Contains(Text("MainFeed.DeleteCommentTitle")))
                .FindAll(".menu-item").Single(x => x.TextContent.Trim() == Text("MainFeed.Delete")).Click();
            feed.WaitForAssertion(() => Assert.Empty(App.State.Comments), Answer);
            feed.WaitForAssertion(() => Assert.Empty(feed.FindAll(".selected-comment-header")), Answer);
        }
        await DeleteFromTheHeader();

        // The deletion left nothing selected: a second comment is selected and deleted the same way.
        feed.Find("#commentInput").Input("One more");
        feed.Find(".comment-input form").Submit();
        feed.WaitForAssertion(() => Assert.Equal("One more", feed.Find(".comment-text").TextContent), Answer);
        await DeleteFromTheHeader();

        App.Email = "creator@example.test";
        App.Password = "creator-pass-1";
        await using var creator = NewContext();
        await creator.Services.GetRequiredService<MyAuthStateProvider>().LogInAsync();
        var notifications = creator.Render<Notifications>();
        notifications.WaitForAssertion(() => Assert.Equal(
            new[] { "lena.fan commented: One more", "lena.fan commented: Great show!", "lena.fan liked your post." },
            notifications.FindAll(".notification-row p").Select(x => string.Join(" ", x.TextContent.Split(default(char[]), StringSplitOptions.RemoveEmptyEntries)[..^1]))), Answer);
    }

    [Fact]
    public void NotificationsThatFailToLoadShowTheEmptyMessage()
    {
        // Not signed in, the gateway refuses the list.
        var notifications = Context.Render<Notifications>();

        notifications.WaitForElement(".empty-notifications", Answer);
    }

    [Fact]
    public async Task AnEmptyCommentIsNotSent()
    {
        var feed = await FeedAsync();
        Button(feed, Free, 1).Click();

        feed.WaitForElement("#commentInput", Answer).Input("   ");
        feed.Find(".comment-input form").Submit();

        Assert.Empty(feed.FindAll(".send-icon"));
        Assert.Empty(App.State.Comments);
        Assert.Equal(0, Post(feed, Free).Instance.NumberOfComments);
    }

    [Fact]
    public async Task GiftMovesMilzFromTheFanToTheCreator()
    {
        var feed = await FeedAsync();
        Button(feed, Free, 3).Click();
        feed.WaitForAssertion(() => Assert.NotEmpty(feed.FindAll(".send-chip")), Answer);

        feed.FindAll(".borderd")[1].Click();
        GiftSendButtons(feed).Single().Click();

        feed.WaitForAssertion(() => Assert.Equal(1, Post(feed, Free).Instance.NumberOfGifts), Answer);
        Assert.Equal((450m, 2050m), (Fan.Balance, Creator.Balance));
    }

    [Fact]
    public async Task PayPerViewPostOpensOnceBoughtAtTheSubscribersPrice()
    {
        var feed = await FeedAsync();
        Post(feed, PayPerView).Find(".purchase-button").Click();
        feed.WaitForAssertion(() => Click(feed, Text("PostPurchase.PurchaseButton")), Answer);

        feed.WaitForAssertion(() => Assert.False(Post(feed, PayPerView).Instance.IsLocked), Answer);
        Assert.Equal((470m, 2030m), (Fan.Balance, Creator.Balance));
        Assert.EndsWith("SliderIntro02.png#", Post(feed, PayPerView).Instance.ContentURL);
    }

    [Fact]
    public async Task AShortBalanceIsOfferedATopUpInsteadOfAGiftOrAPurchase()
    {
        Fan.Balance = 20;
        var feed = await FeedAsync();

        Button(feed, Free, 3).Click();
        feed.WaitForAssertion(() => feed.FindAll(".borderd")[1].Click(), Answer);
        Assert.Empty(GiftSendButtons(feed));
        Post(feed, PayPerView).Find(".purchase-button").Click();
        feed.WaitForAssertion(() => Assert.Single(feed.FindAll("button").Where(x => x.TextContent.Trim() == Text("PostPurchase.TopUpWalletButton"))), Answer);

        Assert.Empty(feed.FindAll("button").Where(x => x.TextContent.Trim() == Text("PostPurchase.PurchaseButton")));
        Assert.Equal((20m, 2000m), (Fan.Balance, Creator.Balance));
    }

    [Fact]
    public async Task AfterARelaunchEachFeedShowsItsCachedPostOnce()
    {
        var feed = await FeedAsync();
        await feed.InvokeAsync(() => feed.Instance.SetCurrentIndex(2));
        feed.WaitForAssertion(() => Assert.True(ExclusiveSlides(feed) > 1 && PublicSlides(feed) == 13), Answer);
        var slides = ExclusiveSlides(feed);

        // A relaunch: a new run of the app over the same device storage and cache.
        await using var relaunch = NewContext();
        await relaunch.Services.GetRequiredService<MyAuthStateProvider>().LoadStateAsync();
        await relaunch.Services.GetRequiredService<SettingsProvider>().LoadUserSettings();
        var again = relaunch.Render<MainFeed>();

        again.WaitForAssertion(() => Assert.Equal(slides, ExclusiveSlides(again)), Answer);

        // The public feed's cached post is its last; the next page, asked for at the marker, brings
        // it again.
        again.WaitForAssertion(() => Assert.Equal(13, PublicSlides(again)), Answer);
        await again.InvokeAsync(() => again.Instance.SetCurrentIndex(3));
        Assert.Equal(13, PublicSlides(again));
    }

    [Fact]
    public async Task AFeedLinkOpensTheFeedAtThePostItNames()
    {
        await SignInAsync();
        await LoadSettingsAsync();
        Navigation.NavigateTo("/main-feed?PostToViewId=0b1e7d20-0100-4c00-8000-000000000105");

        var feed = Context.Render<MainFeed>();

        feed.WaitForAssertion(() => Assert.Equal("On tour, stop 8", feed.FindComponents<VotingPostView>().First(x => x.Instance.AutoPlay).Instance.Description), Answer);
        feed.WaitForAssertion(() => Assert.Equal("/main-feed", Location), Answer);
    }

    [Fact]
    public async Task AReportedPostLeavesTheFeed()
    {
        var feed = await FeedAsync();
        Post(feed, Free).Find("img[alt=megaphone]").Click();

        var report = feed.FindComponent<Report>();
        report.WaitForAssertion(() => report.FindAll("input[type=radio]")[0].Change(true), Answer);
        report.Find(".button-container button").Click();

        feed.WaitForAssertion(() => Assert.Equal(11, PublicSlides(feed)), Answer);
        Assert.Equal(Guid.Parse("0b1e7d20-0100-4c00-8000-000000000101"), App.State.Complaints.Single().PostId);
    }

    [Fact]
    public async Task APostOpensOnItsOwnPage()
    {
        await SignInAsync();
        await LoadSettingsAsync();

        var page = Context.Render<SinglePostView>(p => p.Add(x => x.PostId, Guid.Parse("0b1e7d20-0100-4c00-8000-000000000101")));

        page.WaitForAssertion(() => Assert.Equal(Free, page.FindComponent<PostView>().Instance.Description), Answer);
    }
}
