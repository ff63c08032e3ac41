/*
 * Drives the profile pages through rendered markup and checks the results against the test app's
 * shared state. It covers a creator's post grid and its filters, editing and deleting one's own
 * post, following, editing the profile and its links, a refused password change, the subscriptions
 * list, an edit page that fails to load, and the dashboard's back press. Each test seeds or clears
 * `App.State` first, then signs in and loads settings. It then renders a page and waits on the
 * DOM, since every page loads asynchronously.
 */
using Bunit;
using Bunit.TestDoubles;
using FanGateway;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Renvalin.Pages.Maui;
using Renvalin.Pages.Maui.Creator;
using Renvalin.Pages.Maui.MyProfile;
using Renvalin.Pages.Maui.Profile;
using Renvalin.Post.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Resources;

namespace Renvalin.Tests.Pages;

/// <summary>
/// The creator profile, its followers and its edit page, against the gateway stand-in's posts,
/// follows and accounts.
/// </summary>
public class ProfileTests : PageTest
{
    /// <summary>
    /// These credentials must match an account in `App.State`; `Creator` and `SignInAsCreatorAsync`
    /// both rely on them.
    /// </summary>
    private const string CreatorEmail = "creator@example.test", CreatorPassword = "creator-pass-1";
    /// <summary>
    /// Timeout for every `WaitFor*` call, because each page fetches its data asynchronously after
    /// rendering.
    /// </summary>
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);

    /// <summary>
    /// Looked up again on each use, so assertions see the account as the app has left it.
    /// </summary>
    private Account Creator => App.State.FindAccount(CreatorEmail, CreatorPassword);

    /// <summary>
    /// Resolves the app's own localized strings, so text assertions follow its resources instead of
    /// fixed words.
    /// </summary>
    private string Text(string key) => Service<IStringLocalizer<Texts>>()[key].Value;

    /// <summary>
    /// `App` signs in whichever account its `Email` and `Password` name, so they are set before
    /// `SignInAsync`.
    /// </summary>
    private async Task SignInAsCreatorAsync()
    {
        (App.Email, App.Password) = (CreatorEmail, CreatorPassword);
        await SignInAsync();
        // Settings load after sign-in, in the same order as the tests that sign in the fan.
        await LoadSettingsAsync();
    }

    /// <summary>
    /// With no `ProfileId`, the page shows the signed-in user's own profile, as the creator's own
    /// tests use it.
    /// </summary>
    private IRenderedComponent<Profile> CreatorProfile(Guid? profileId = null)
    {
        var page = Context.Render<Profile>(p => p.Add(x => x.ProfileId, profileId));
        // The name in the header marks the profile as loaded; the returned page is ready to query.
        page.WaitForAssertion(() => Assert.Equal($"{Creator.FirstName} {Creator.LastName}", page.Find(".user-container h2").TextContent), Wait);
        return page;
    }

    [Fact]
    public async Task ACreatorsProfileShowsItsPostsAndEachFilterNarrowsThem()
    {
        // With the next post, this adds one video and one podcast to the creator's seeded posts.
        App.State.Posts.Add(new global::FanGateway.Post { ProfileId = Creator.ProfileId, Description = "Rehearsal clip", Contents = { new PostContent { ContentType = ContentType.Video } } });
        App.State.Posts.Add(new global::FanGateway.Post { ProfileId = Creator.ProfileId, Type = PostType.Podcast, Description = "Episode 1", Contents = { new PostContent { ContentType = ContentType.Audio } } });
        await SignInAsync();
        await LoadSettingsAsync();
        var page = CreatorProfile(Creator.ProfileId);
        // The first slide is the Public tab; its `.post` tiles are counted.
        int PublicPosts() => page.FindAll(".swiper-slide")[0].QuerySelectorAll(".post").Length;
        // 14 is the creator's 12 seeded public posts plus the two added above.
        page.WaitForAssertion(() => Assert.Equal(14, PublicPosts()), Wait);
        // The episode's tile carries the audiocast icon; the plain video keeps the video icon.
        Assert.Single(page.FindAll(".swiper-slide")[0].QuerySelectorAll(".post img[src$='audiocast.svg']"));
        // Exactly one tile here matches `video-transparent.svg`, and above it exactly one matched
        // `audiocast.svg`.
        Assert.Single(page.FindAll(".swiper-slide")[0].QuerySelectorAll(".post img[src$='video-transparent.svg']"));

        // All, photos, videos, podcasts, in the Public tab's menu.
        foreach (var (filter, count) in new[] { (1, 12), (2, 1), (3, 1), (0, 14) })
        {
            // Menu items 1, 2 and 3 show 12, 1 and 1 tiles. Item 0 comes last, to check that All
            // brings back all 14.
            page.FindAll("#button1dropdown li")[filter].Click();
            Assert.Equal(count, PublicPosts());
        }
    }

    [Fact]
    public async Task OnesOwnPostOpenedFromTheGridIsEditedAndDeletedThroughItsHeader()
    {
        await SignInAsCreatorAsync();
        var page = CreatorProfile();
        int PublicPosts() => page.FindAll(".swiper-slide")[0].QuerySelectorAll(".post").Length;
        // Signed in as the creator, the own grid shows the 12 seeded posts.
        page.WaitForAssertion(() => Assert.Equal(12, PublicPosts()), Wait);
        // The post is fetched before its caption changes, and the same object is checked after the
        // edit and the deletion.
        var post = App.State.Posts.First(x => x.Description == "On tour, stop 12");
        // Taps the first element of the selector (and text), once the page has drawn it.
        void Tap(string selector, string text = null) =>
            page.WaitForAssertion(() => page.FindAll(selector).First(x => text == null || x.TextContent == text).Click(), Wait);

        // The newest tile opens the viewer in place, its post with the X and the edit menu.
        Tap(".post");
        // The ellipsis menu exists only while the viewer is open; the last assertion relies on
        // this.
        Tap(".header img[alt=ellipsis-menu-light]");
        Tap(".discard-prompt .fs-15", Text("PostView.Edit"));
        page.WaitForAssertion(() => page.Find("textarea#caption").Change("Edited on the road"), Wait);
        Tap(".done-button-container button");
        // Saving takes two steps: done on the caption, then the audience confirmation.
        Tap(".audience-button-container .btn-primary");

        page.WaitForAssertion(() => Assert.Contains("Edited on the road", page.FindAll(".redact-caption")[0].TextContent), Wait);
        // The edit is written to the stored post itself, not only to the rendered caption.
        Assert.Equal("Edited on the road", post.Description);

        // Delete asks first; its confirmation takes the post away and brings back the grid.
        Tap(".header img[alt=ellipsis-menu-light]");
        // The red option is delete; it opens a confirmation modal instead of deleting at once.
        Tap(".discard-prompt .red");
        // The modal's id embeds the post's Guid in "N" format, 32 hex digits without hyphens.
        Tap($"#post{post.Id:N}-promptModal .menu-item", Text("PostView.Confirm"));

        // 11 is the 12 posts less the deleted one.
        page.WaitForAssertion(() => Assert.Equal(11, PublicPosts()), Wait);
        Assert.DoesNotContain(post, App.State.Posts);
        Assert.Empty(page.FindAll(".header img[alt=ellipsis-menu-light]"));
    }

    [Fact]
    public async Task FollowAndUnfollowChangeTheCreatorsFollowers()
    {
        // A subscriber counts as following and cannot unfollow, so the fan starts apart.
        App.State.Follows.Clear();
        // Subscriptions are cleared too, or the fan would already count as following.
        App.State.Subscriptions.Clear();
        await SignInAsync();
        await LoadSettingsAsync();
        var page = CreatorProfile(Creator.ProfileId);
        string[] Followers()
        {
            // Renders a fresh list on each call, so it reflects the follows as they are at that
            // moment.
            var list = Context.Render<FollowersAndFollowing>(p => p.Add(x => x.ProfileId, Creator.ProfileId).Add(x => x.FollowerOrFollowingChoice, "Follower"));
            // An empty list shows only the Followers text, so this condition stops waiting without
            // needing a username.
            list.WaitForState(() => list.FindAll(".follow-username").Count > 0 || list.Find(".swiper-slide").TextContent.Contains(Text("ProfileMetricsList.Followers")), Wait);
            return list.FindAll(".follow-username .fs-13").Select(x => x.TextContent).ToArray();
        }

        page.WaitForAssertion(() => Assert.Equal(Text("Profile.Follow"), page.Find("button.follow-button").TextContent.Trim()), Wait);
        // A default `MouseEventArgs` is enough for the button's handler.
        await page.Find("button.follow-button").ClickAsync(new());
        page.WaitForAssertion(() => Assert.Equal(Text("Profile.Following"), page.Find("button.follow-button").TextContent.Trim()), Wait);
        Assert.Equal([Fan.UserName], Followers());

        await page.Find("button.follow-button").ClickAsync(new());
        // Waits on the stored follows, since the unfollow reaches the state asynchronously.
        page.WaitForAssertion(() => Assert.Empty(App.State.Follows), Wait);
        Assert.Empty(Followers());
    }

    [Fact]
    public async Task AnEditedNameAndANewLinkShowOnTheProfile()
    {
        await SignInAsCreatorAsync();
        var page = CreatorProfile();
        await page.FindAll(".text-button").First(x => x.TextContent == Text("Profile.EditProfile")).ClickAsync(new());
        // The edit page renders inside the profile page rather than by navigation.
        var edit = page.WaitForComponent<EditProfile>(Wait);
        // The form is filled only once the profile has loaded into it.
        edit.WaitForAssertion(() => Assert.Equal(Creator.FirstName, edit.Find("#first-name").GetAttribute("value")), Wait);

        // Links: with none yet, the section opens on the new link's form.
        await edit.FindAll("button.navigation-button")[2].ClickAsync(new());
        await edit.WaitForElement("#url", Wait).ChangeAsync(new() { Value = "example.test/omar" });
        await edit.Find("#urltitle").ChangeAsync(new() { Value = "My site" });
        // The header's text button saves the link, which then appears as a `.link-item-view`.
        await edit.Find(".header-container .text-button").ClickAsync(new());
        edit.WaitForElement(".link-item-view", Wait);
        // The header's first div leaves the links section and returns to the main form.
        await edit.Find(".header-container > div").ClickAsync(new());

        await edit.WaitForElement("#first-name", Wait).ChangeAsync(new() { Value = "Omari" });
        await edit.Find(".header-container .text-button").ClickAsync(new());

        // Only the first name changed; the last name is the one already stored.
        page.WaitForAssertion(() => Assert.Equal("Omari Haddad", page.Find(".user-container h2").TextContent), Wait);
        Assert.Contains("My site", page.Find(".links").TextContent);
    }

    [Fact]
    public async Task AWrongCurrentPasswordIsRefused()
    {
        await SignInAsCreatorAsync();
        var edit = Context.Render<EditProfile>();
        edit.WaitForAssertion(() => Assert.Equal(Creator.FirstName, edit.Find("#first-name").GetAttribute("value")), Wait);
        // Button 0 opens the password section.
        await edit.FindAll("button.navigation-button")[0].ClickAsync(new());

        // The current, new and confirmed password fields share one id.
        edit.WaitForElements("#old-password", 3, Wait);
        // Index 0 is the current password, deliberately wrong; indices 1 and 2 hold a matching new
        // one.
        foreach (var (index, value) in new[] { (0, "Not-the-pass-1"), (1, "New-pass-2"), (2, "New-pass-2") })
            await edit.FindAll("#old-password")[index].ChangeAsync(new() { Value = value });
        await edit.Find(".header-container .text-button").ClickAsync(new());

        edit.WaitForAssertion(() => Assert.Equal("The current password is not correct.", edit.Find(".alert").TextContent), Wait);
        // After the refusal, the stored password is still the original.
        Assert.Equal(CreatorPassword, Creator.Password);
    }

    [Fact]
    public async Task ManageSubscriptionListsTheSubscriptionsOnceTheProfileHasLoaded()
    {
        await SignInAsync();
        await LoadSettingsAsync();
        // `FanProfile` reads these query flags from the current URI, so navigation has to come
        // before rendering.
        Navigation.NavigateTo("fan-profile-new?showFollowing=true&autoViewSubscribers=true");
        var page = Context.Render<FanProfile>();

        // The seeded fan's only subscription is to the creator.
        page.WaitForAssertion(() => Assert.Equal([Creator.UserName], page.FindAll(".subscription-username").Select(x => x.TextContent)), Wait);

        // A creator's own profile, on its first load, opens on the subscriptions as well.
        var nadia = App.State.FindAccount("creator2@example.test", "creator-pass-2");
        // Gives the creator a subscription of its own, so its list has exactly one name.
        App.State.Subscriptions.Add(new global::FanGateway.Subscription { SubscriberId = Creator.ProfileId, ProfileId = nadia.ProfileId, Milz = 40 });
        (App.Email, App.Password) = (CreatorEmail, CreatorPassword);
        // A second context gets its own auth and settings services, so the creator's sign-in
        // leaves the fan's `Context` alone.
        using var creatorContext = NewContext();
        await creatorContext.Services.GetRequiredService<MyAuthStateProvider>().LogInAsync();
        await creatorContext.Services.GetRequiredService<SettingsProvider>().LoadUserSettings();
        creatorContext.Services.GetRequiredService<BunitNavigationManager>().NavigateTo("creator-profile?showFollowing=true&autoViewSubscribers=true");
        // No `ProfileId` is passed, so this is the creator's own profile, using the flags from the
        // URI above.
        var profile = creatorContext.Render<Profile>();

        profile.WaitForAssertion(() => Assert.Equal([nadia.UserName], profile.FindAll(".subscription-username").Select(x => x.TextContent)), Wait);
    }

    [Fact]
    public void AnEditPageWhoseProfileFailsToLoadClosesInsteadOfShowingAnEmptyForm()
    {
        // Not signed in, the gateway refuses the profile.
        bool? closed = null;
        // `closed` stays null until `OnCancel` runs, so a page that never closes fails the
        // assertion below.
        var edit = Context.Render<EditProfile>(p => p.Add(x => x.OnCancel, saved => closed = saved));

        // `Assert.False` on a `bool?` passes only when `OnCancel` was called with false.
        edit.WaitForAssertion(() => Assert.False(closed), Wait);
    }

    [Fact]
    public async Task TheDashboardTakesTheDeviceBackPressBeforeItsParentFinishesGoingBack()
    {
        await SignInAsCreatorAsync();
        var left = false;
        // `OnBack` yields before setting `left`, so it finishes only after the press has returned.
        var dashboard = Context.Render<Dashboard>(p => p.Add(x => x.OnBack, async () => { await Task.Yield(); left = true; }));

        // True means the dashboard handled the press itself.
        Assert.True(await dashboard.InvokeAsync(() => Service<HistoryState>().OnBackButtonPressed()));
        // The parent's `OnBack` still runs to the end afterwards.
        dashboard.WaitForAssertion(() => Assert.True(left));
    }
}
