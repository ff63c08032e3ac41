/*
 * Loads and pages the two post feeds of the main feed page: a public suggested timeline and a
 * subscriber-only exclusive timeline. Both are restored from a shared mainFeedCache before
 * anything is fetched. OnInitializedAsync restores cached lists and saved positions, starts
 * background loads without awaiting them, then imports the JavaScript module and initializes the
 * swipers. The loaders set flags that OnAfterRenderAsync consumes to tell the swipers about new
 * slides. JavaScript reports each slide change to SetCurrentIndex or SetSubscriberCurrentIndex,
 * which fetch the next page when a marker post is reached. Pull-to-refresh is kept enabled at the
 * top of a feed and disabled while an overlay or drawer is open.
 */
using AsyncAwaitBestPractices;
using CommunityToolkit.Mvvm.Messaging;
using Humanizer;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Profile.Responses;
using Renvalin.FanGateway.Contracts.Subscription.Responses;
using Renvalin.Services.ProfileService.Application.Contracts;
using Renvalin.Services.TimelineService.Application.Contracts.Responses;
using Renvalin.Services.WalletService.Application.Contracts.Requests;
using Renvalin.Services.WalletService.Application.Contracts.Responses;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Refresh;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace Renvalin.Pages.Maui.Feed;

public partial class MainFeed : ComponentBase, IAsyncDisposable
{
    [CascadingParameter]
    protected EventCallback<string> ToggleNav { get; set; }

    [CascadingParameter]
    protected EventCallback OnLogout { get; set; }

    [SupplyParameterFromQuery]
    public Guid? PostToViewId { get; set; }

    public int StartIndex { get; set; } = 0;

    [Parameter]
    public bool HasMorePosts { get; set; }

    [Parameter]
    public EventCallback<bool> Back { get; set; }

    /// <summary>
    /// Returns "rtl" only when the effective UI culture name starts with "ar". The effective
    /// culture is the default thread UI culture when one is set, otherwise the current UI culture.
    /// For example, "ar-SA" gives "rtl" and "en-US" gives "ltr".
    /// </summary>
    private string dir => CultureInfo.DefaultThreadCurrentUICulture is null && !CultureInfo.CurrentUICulture.Name.StartsWith("ar") ||
                CultureInfo.DefaultThreadCurrentUICulture is not null && !CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar") ? "ltr" : "rtl";

    /// <summary>
    /// On the first render this sets the initial refresh state and hooks location changes. On every
    /// render it then applies pending JavaScript updates and re-evaluates refresh at the top of a
    /// feed. Exceptions are logged rather than thrown, so one failing step skips the steps after it
    /// in that render only.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        try
        {
            if (firstRender)
            {
                InitializeRefreshView();

                navigationRegistration = Navigation.RegisterLocationChangingHandler(OnLocationChanging);
            }

            // subscriptionActivated holds the value seen at startup. When the user's subscription
            // flag changes while the page is open, the UI is redrawn once and the stored value is
            // updated so the call does not repeat. Nothing happens until the module has been
            // imported near the end of initialization.
            if (subscriptionActivated is not null && subscriptionActivated != userProvider.SubscriptionActivated && module is not null && swiperParentElementRef is not null)
            {
                await module.InvokeVoidAsync("updateUI", swiperParentElementRef);

                subscriptionActivated = userProvider.SubscriptionActivated;
            }

            // Set by the timeline loaders after new slides are added. The flag is cleared before
            // the await, so a render during the JavaScript call does not send a second update. If
            // the module is still null, the flag stays set and a later render retries.
            if (updateswiperElementRef && swiperElementRef is not null && module is not null)
            {
                updateswiperElementRef = false;
                await module.InvokeVoidAsync("updateSwiper", swiperElementRef);
            }

            if (updateswiperSecondElementRef && swiperSecondElementRef is not null && module is not null)
            {
                updateswiperSecondElementRef = false;
                await module.InvokeVoidAsync("updateSwiper", swiperSecondElementRef);
            }

            // Refresh is only re-evaluated at the first slide of the public feed (MainSwiperIndex
            // 1) or the subscriber feed (MainSwiperIndex 2), or while notifications show.
            // Elsewhere the state set by the index handlers stands.
            if (mainFeedCache.MainSwiperIndex == 1 && mainFeedCache.PublicFeedIndex == 0
                 || mainFeedCache.MainSwiperIndex == 2 && mainFeedCache.SubscriberFeedIndex == 0 || showNotification)
            {
                if (mainFeedCache.MainSwiperIndex == 1 && mainFeedCache.PublicFeedIndex == 0)
                {
                    // Any open panel, drawer, prompt or disabled feed turns refresh off, so a pull
                    // gesture on the overlay cannot refresh the feed behind it.
                    if (showLikes || showProfile || showComments || showGifters || promptShown || giftingDrawerRef.drawerShown || subscriptionRef?.drawerShown == true || postPurchaseRef.drawerShown || bottomMenu?.drawerShown == true || !isFeedEnabled)
                    {
                        refreshService.DisableRefresh();
                        publicFeedRefreshEnabled = false;
                    }
                    else
                    {
                        refreshService.EnableRefresh();
                        publicFeedRefreshEnabled = true;
                    }
                }
                else if (mainFeedCache.MainSwiperIndex == 2 && mainFeedCache.SubscriberFeedIndex == 0)
                {
                    if (showLikes || showProfile || showComments || showGifters || promptShown || giftingDrawerRef.drawerShown || subscriptionRef?.drawerShown == true || postPurchaseRef.drawerShown || bottomMenu?.drawerShown == true || !isFeedEnabled)
                    {
                        refreshService.DisableRefresh();
                        subscriberFeedRefreshEnabled = false;
                    }
                    else
                    {
                        refreshService.EnableRefresh();
                        subscriberFeedRefreshEnabled = true;
                    }
                }
                else if (showNotification)
                {
                    refreshService.EnableRefresh();
                }
            }
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "MAINFEED - OnAfterRenderAsync exception");
        }
    }

    /// <summary>
    /// Order matters here: the cache is checked against the current profile before any cached list
    /// is read. Subscriptions are loaded before the exclusive feed is chosen, because its branch
    /// depends on Subscriptions.Count.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        logger.LogInformation("MAINFEED - OnInitializedAsync started");

        mainFeedCache.CheckProfile(userProvider.ProfileId);

        subscriptionActivated = userProvider.SubscriptionActivated;
        initializeDummySlide = !subscriptionActivated;

        await ToggleNav.InvokeAsync("voting-nav-bar");
        InitializeStatusAndNavBars();
        headerTopPadding = statusBarService.GetSafeAreaTop();
        // Native back-button presses are routed to HandleNativeBack from here on.
        historyState.BackButtonPressed += HandleNativeBack;

        await LoadSubscriptions();

        ProfileIdToShow = mainFeedCache.ProfileIdToShow;

        SubscribeProfileId = mainFeedCache.ProfileIdToShow;
        SubscribeProfilePicture = mainFeedCache.SubscribeProfilePicture;
        SubscribeProfileUsername = mainFeedCache.SubscribeProfileUsername;

        currentIndex = mainFeedCache.PublicFeedIndex;
        subscriberCurrentIndex = mainFeedCache.SubscriberFeedIndex;

        InitializeProfileMenuTexts();

        // A saved main swiper position of 0 reopens with the profile panel shown.
        if (mainFeedCache.MainSwiperIndex == 0)
            showProfile = true;

        SuggestedPosts = mainFeedCache.GetSuggestedPosts(userProvider.ProfileId);

        // A fetch is needed when no suggested posts are cached, or when a PostToViewId query value
        // asks for a specific post. In that second case the public feed is reset to its first
        // slide, so the requested post comes first.
        if (SuggestedPosts is null || SuggestedPosts.Count == 0
            || PostToViewId.HasValue)
        {
            if (PostToViewId.HasValue)
            {
                mainFeedCache.PublicFeedIndex = 0;
                mainFeedCache.MainSwiperIndex = 1;
                currentIndex = mainFeedCache.PublicFeedIndex;
            }

            var needsBackgroundRefresh = false;
            Guid? backgroundExcludeId = null;

            if (!PostToViewId.HasValue)
            {
                // With no cached list but a cached last post, that one post is shown at once. Its
                // id is passed as excludeId so the fetched page does not repeat it, and
                // LoadTimeline appends the page after it.
                var cachedPost = mainFeedCache.GetCachedSuggestedPost(userProvider.ProfileId);
                if (cachedPost is not null)
                {
                    if (SuggestedPosts is null || SuggestedPosts.Count == 0)
                    {
                        SuggestedPosts = new() { cachedPost };
                        needsBackgroundRefresh = true;
                        backgroundExcludeId = cachedPost.Id;
                    }
                }
            }

            // Not awaited, so initialization goes on to set up the swipers while posts load. The
            // true argument resumes on the captured context, so the continuation's StateHasChanged
            // runs on the renderer's context.
            LoadTimeline(needsBackgroundRefresh, PostToViewId, backgroundExcludeId)
                .SafeFireAndForget(ex => logger.LogError(ex, "MAINFEED - LoadTimeline exception"), true);
        }
        else
        {
            // Reusing the cached list also restores its paging cursor and fetch marker, so
            // scrolling continues from where it stopped.
            LastId = mainFeedCache.SuggestedPostsLastId;
            PublicPostIdToFetch = mainFeedCache.PublicPostIdToFetch;
        }

        if (userProvider.SubscriptionActivated)
        {
            // With at least one subscription, the exclusive feed is restored or fetched in the
            // same way as the public one. With none, creators are loaded from
            // GetLast10Subscriptions instead. A failure there is logged and leaves creators
            // unchanged.
            if (Subscriptions.Count > 0)
            {
                ForYouPosts = mainFeedCache.GetForYouPosts(userProvider.ProfileId);

                if (ForYouPosts is null || ForYouPosts.Count == 0)
                {
                    var cachedForYouPost = mainFeedCache.GetCachedForYouPost(userProvider.ProfileId);
                    if (cachedForYouPost is not null)
                    {
                        ForYouPosts = new() { cachedForYouPost };
                    }

                    // No excludeId is passed here. LoadExclusiveTimeline drops ids already in
                    // ForYouPosts instead, which covers the cached post just added.
                    LoadExclusiveTimeline()
                        .SafeFireAndForget(ex => logger.LogError(ex, "MAINFEED - LoadExclusiveTimeline exception"));
                }
                else
                {
                    SubscriberLastId = mainFeedCache.SubscriberLastId;
                    SubscriberPostIdToFetch = mainFeedCache.SubscriberPostIdToFetch;
                }
            }
            else
            {
                try
                {
                    var result = await fanAPI.GetLast10Subscriptions();
                    creators = result.Result;
                }
                catch (Exception ex)
                {
                    logger.LogError(ex, "MAINFEED - GetLast10Subscriptions exception");
                }
            }
        }

        if (PostToViewId.HasValue)
        {
            // Clears PostToViewId from the address with replace, so returning to this URL does not
            // reset the feed to that post again and no extra history entry is added.
            Navigation.NavigateTo(Navigation.GetUriWithQueryParameter("PostToViewId", (Guid?)null), replace: true);
        }

        // Requests a render before the module import is awaited. The element references passed to
        // initializePage below are assigned by that render.
        StateHasChanged();

        module = await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Renvalin.Pages.Maui/Feed/MainFeed.razor.js");
        objRef = DotNetObjectReference.Create(this);

        // The saved public, subscriber and main indices are passed so each swiper opens on the
        // slide the user last saw.
        await module.InvokeVoidAsync("initializePage", swiperParentElementRef, swiperElementRef, swiperSecondElementRef, objRef, closeCanvasButtonRef, closeCommentsCanvasButtonRef, false, closeGiftersCanvasButtonRef, mainFeedCache.PublicFeedIndex, mainFeedCache.SubscriberFeedIndex, mainFeedCache.MainSwiperIndex, deviceInfo.IsiOS);
        swiperInitialized = true;

        // The tooltip counter is stored as text in secure storage. It shows at most once per cache
        // lifetime and at most three times overall: stored values 0, 1 and 2 show it and become 1,
        // 2 and 3, and at 3 it stops. Convert.ToInt32 throws on a non-numeric value.
        string? value = await secureStorage.GetAsync("mainFeedTooltip");
        int valueToSave = 0;

        if (!string.IsNullOrEmpty(value))
            valueToSave = Convert.ToInt32(value);

        if (!mainFeedCache.hasShownTooltip && valueToSave < 3)
        {
            toShowTooltip = true;
            valueToSave += 1;
            await secureStorage.SetAsync("mainFeedTooltip", valueToSave.ToString());
            mainFeedCache.hasShownTooltip = true;
        }

        StartIndex = 0;

        // WeakReferenceMessenger holds the recipient weakly, so this registration alone does not
        // keep the component alive.
        WeakReferenceMessenger.Default.Register<HideAdMessage>(this, HandleHideAdMessage);

        logger.LogInformation("MAINFEED - OnInitializedAsync finished");
    }

    /// <summary>
    /// Clears the ad flag that SetCurrentIndex sets and re-renders.
    /// </summary>
    private void HandleHideAdMessage(object recipient, HideAdMessage message)
    {
        IsAdShowing = false;
        StateHasChanged();
    }

    /// <summary>
    /// On failure Subscriptions keeps its previous value and initialization continues.
    /// </summary>
    private async ValueTask LoadSubscriptions()
    {
        try
        {
            Subscriptions = await subscriptionState.GetSubscriptions();
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "MAINFEED - LoadSubscriptions exception");
        }
    }

    /// <summary>
    /// With postToViewId the list is replaced by the fetched page, which starts from that post.
    /// Without it the page is appended to whatever is already in SuggestedPosts, such as the cached
    /// post. In both cases posts with no contents are dropped.
    /// </summary>
    private async ValueTask LoadTimeline(bool hasCachedPost = false, Guid? postToViewId = null, Guid? excludeId = null)
    {
        try
        {
            logger.LogInformation("MAINFEED - LoadTimeline started");

            var result = await fanAPI.GetTimelineAsync(firstId: postToViewId, excludeId: excludeId);

            LastId = result.Result.LastPostId;

            if (postToViewId.HasValue)
            {
                SuggestedPosts = result.Result.Posts.Where(a => a.Contents.Length > 0).ToList();
            }
            else
            {
                SuggestedPosts.AddRange(result.Result.Posts.Where(a => a.Contents.Length > 0).ToList());
            }

            mainFeedCache.SetSuggestedPosts(SuggestedPosts);
            mainFeedCache.SuggestedPostsLastId = LastId;

            // The last post is cached for this profile so a later visit can show it at once. An
            // empty list throws here, and the catch then skips the marker and the swiper update.
            var lastCachedPost = SuggestedPosts[SuggestedPosts.Count - 1];
            mainFeedCache.SetCachedSuggestedPost(userProvider.ProfileId, lastCachedPost);

            // The marker is the post ten from the end of the list. With 20 posts it is index 10,
            // so reaching that slide fetches the next page while nine slides remain. With 10 posts
            // or fewer the marker is not changed.
            if (SuggestedPosts.Count >= 11)
            {
                PublicPostIdToFetch = SuggestedPosts[SuggestedPosts.Count - 10].Id;
                mainFeedCache.PublicPostIdToFetch = PublicPostIdToFetch;
            }

            // Consumed in OnAfterRenderAsync once StateHasChanged has rendered the new slides.
            updateswiperElementRef = true;

            StateHasChanged();

            logger.LogInformation("MAINFEED - LoadTimeline finished");
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "MAINFEED - LoadTimeline exception");
        }
    }

    /// <summary>
    /// Does nothing unless the subscription is active. SubscriberLastId is the paging cursor.
    /// Failures are logged at information level with only the message.
    /// </summary>
    private async ValueTask LoadExclusiveTimeline()
    {
        if (userProvider.SubscriptionActivated)
        {
            try
            {
                var result = await fanAPI.GetExclusiveTimelineAsync(SubscriberLastId);

                SubscriberLastId = result.Result.LastPostId;
                mainFeedCache.SubscriberLastId = SubscriberLastId;

                // The marker is picked from the unfiltered page. With 15 posts it is the post at
                // index 5.
                if (result.Result.Posts.Count >= 11)
                {
                    SubscriberPostIdToFetch = result.Result.Posts[result.Result.Posts.Count - 10].Id;
                    mainFeedCache.SubscriberPostIdToFetch = SubscriberPostIdToFetch;
                }

                // The cached post already on screen is left out of the page, as the public feed's
                // excludeId leaves it out there.
                ForYouPosts.AddRange(result.Result.Posts.Where(a => a.Contents.Length > 0 && ForYouPosts.All(x => x.Id != a.Id)).ToList());
                mainFeedCache.SetForYouPosts(ForYouPosts);

                // An empty ForYouPosts throws here, and the catch then skips the swiper update.
                var lastPost = ForYouPosts[ForYouPosts.Count - 1];
                mainFeedCache.SetCachedForYouPost(userProvider.ProfileId, lastPost);

                // As after the public timeline, the exclusive swiper is told about its new slides
                // on the next render.
                updateswiperSecondElementRef = true;
                StateHasChanged();
            }
            catch (Exception ex)
            {
                logger.LogInformation(ex.Message);
            }
        }
    }

    /// <summary>
    /// Switches the host to a full-screen layout: a transparent status bar with dark content and a
    /// black navigation bar, requested through the messenger.
    /// </summary>
    public void InitializeStatusAndNavBars()
    {
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            StatusBarHeight = 0,
            StatusBarStyle = StatusBarStyleUpdate.DarkContent,
            StatusBarColor = StatusBarColorUpdate.Transparent,
            RestoreNavigationbarHeight = true,
            NavigationBarColor = NavigationBarColorUpdate.Black,
            FullScreenEnabled = true,
        }));
    }

    /// <summary>
    /// Called on the first render to map the saved position to a refresh state. At the top of the
    /// subscriber feed, refresh is enabled only if ForYouPosts already has posts. Those posts may
    /// still be loading at this point.
    /// </summary>
    private void InitializeRefreshView()
    {
        if (mainFeedCache.MainSwiperIndex == 0)
        {
            refreshService.EnableRefresh();
            publicFeedRefreshEnabled = false;
            subscriberFeedRefreshEnabled = false;
        }
        else if (mainFeedCache.MainSwiperIndex == 1 && mainFeedCache.PublicFeedIndex == 0)
        {
            refreshService.EnableRefresh();
            publicFeedRefreshEnabled = true;
            subscriberFeedRefreshEnabled = false;
        }
        else if (mainFeedCache.MainSwiperIndex == 2 && mainFeedCache.SubscriberFeedIndex == 0
                && ForYouPosts is not null && ForYouPosts.Count > 0)
        {
            refreshService.EnableRefresh();
            subscriberFeedRefreshEnabled = true;
            publicFeedRefreshEnabled = false;
        }
        else
        {
            refreshService.DisableRefresh();
            publicFeedRefreshEnabled = false;
            subscriberFeedRefreshEnabled = false;
        }

        // Guarded because WeakReferenceMessenger throws when the same recipient registers twice
        // for one message type.
        if (!WeakReferenceMessenger.Default.IsRegistered<TriggerRefreshMessage>(this))
        {
            WeakReferenceMessenger.Default.Register<TriggerRefreshMessage>(this, (r, m) => HandleRefreshTrigger(m));
        }
    }

    /// <summary>
    /// Checks the same positions as InitializeRefreshView but without the ForYouPosts condition,
    /// and answers false if the check throws.
    /// </summary>
    private bool ShouldEnableRefreshView()
    {
        try
        {
            if (mainFeedCache.MainSwiperIndex == 0) return true;

            if (mainFeedCache.MainSwiperIndex == 1 && mainFeedCache.PublicFeedIndex == 0) return true;

            if (mainFeedCache.MainSwiperIndex == 2 && mainFeedCache.SubscriberFeedIndex == 0) return true;

            return false;
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "MAINFEED - ShouldEnableRefreshView exception");
            return false;
        }
    }

    /// <summary>
    /// Called from JavaScript on each public slide change. An ad is shown only when moving forward
    /// onto an index divisible by 9: going from 8 to 9 shows one, going from 10 back to 9 does not.
    /// Index 0 never shows one, because nothing is below it.
    /// </summary>
    [JSInvokable]
    public async Task SetCurrentIndex(int currentIndex)
    {
        IsAdShowing = currentIndex % 9 == 0 && this.currentIndex < currentIndex;
        if (IsAdShowing)
        {
            WeakReferenceMessenger.Default.Send(new ShowAdMessage());
        }

        this.currentIndex = currentIndex;

        mainFeedCache.PublicFeedIndex = currentIndex;

        StateHasChanged();

        // Refresh is on only at the first slide. When the user leaves it, refresh is disabled only
        // if this feed had enabled it, so a state set elsewhere is not overridden.
        if (currentIndex == 0)
        {
            refreshService.EnableRefresh();
            publicFeedRefreshEnabled = true;
            subscriberFeedRefreshEnabled = false;
        }
        else if (publicFeedRefreshEnabled)
        {
            refreshService.DisableRefresh();
            publicFeedRefreshEnabled = false;
            subscriberFeedRefreshEnabled = false;
        }

        try
        {
            // An index outside the list throws and is logged. requestingPosts is cleared in
            // finally even when the fetch fails.
            if (SuggestedPosts[currentIndex].Id == PublicPostIdToFetch)
            {
                requestingPosts = true;

                // LastId is the cursor. A page of fewer than 11 posts leaves the old marker in
                // place.
                var result = await fanAPI.GetTimelineAsync(lastId: LastId);

                LastId = result.Result.LastPostId;
                mainFeedCache.SuggestedPostsLastId = LastId;

                if (result.Result.Posts.Count >= 11)
                {
                    PublicPostIdToFetch = result.Result.Posts[result.Result.Posts.Count - 10].Id;
                    mainFeedCache.PublicPostIdToFetch = PublicPostIdToFetch;
                }

                // Posts without content, and the cached post already on screen, are dropped before
                // they are appended, so the list can hold fewer items than the page returned, while
                // the marker above was picked from the unfiltered page.
                SuggestedPosts.AddRange(result.Result.Posts.Where(a => a.Contents.Length > 0 && SuggestedPosts.All(x => x.Id != a.Id)).ToList());
                mainFeedCache.SetSuggestedPosts(SuggestedPosts);

                var lastPost = SuggestedPosts[SuggestedPosts.Count - 1];
                mainFeedCache.SetCachedSuggestedPost(userProvider.ProfileId, lastPost);

                StateHasChanged();
                // Here the swiper is updated directly after the render, rather than through the
                // flag used by the initial loaders.
                await module.InvokeVoidAsync("updateSwiper", swiperElementRef);
            }
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Error loading timeline on SetCurrentIndex");
        }
        finally
        {
            requestingPosts = false;
        }
    }

    /// <summary>
    /// Mirrors SetCurrentIndex for the subscriber feed, but shows no ads and appends the fetched
    /// posts without dropping ids already in the list.
    /// </summary>
    [JSInvokable]
    public async Task SetSubscriberCurrentIndex(int currentIndex)
    {
        subscriberCurrentIndex = currentIndex;

        mainFeedCache.SubscriberFeedIndex = currentIndex;

        StateHasChanged();

        // Same rule as the public feed: enabled at the first slide, and disabled on leaving it
        // only if this feed had enabled it.
        if (currentIndex == 0)
        {
            refreshService.EnableRefresh();
            subscriberFeedRefreshEnabled = true;
            publicFeedRefreshEnabled = false;
        }
        else if (subscriberFeedRefreshEnabled)
        {
            refreshService.DisableRefresh();
            subscriberFeedRefreshEnabled = false;
            publicFeedRefreshEnabled = false;
        }

        try
        {
            // The next exclusive page is fetched when the slide reached is the marker post. An
            // index outside ForYouPosts throws and is logged.
            if (ForYouPosts[currentIndex].Id == SubscriberPostIdToFetch)
            {
                subscriberRequestingPosts = true;

                var result = await fanAPI.GetExclusiveTimelineAsync(SubscriberLastId);

                SubscriberLastId = result.Result.LastPostId;
                mainFeedCache.SubscriberLastId = SubscriberLastId;

                if (result.Result.Posts.Count >= 11)
                {
                    SubscriberPostIdToFetch = result.Result.Posts[result.Result.Posts.Count - 10].Id;
                    mainFeedCache.SubscriberPostIdToFetch = SubscriberPostIdToFetch;
                }

                ForYouPosts.AddRange(result.Result.Posts.Where(a => a.Contents.Length > 0).ToList());
                mainFeedCache.SetForYouPosts(ForYouPosts);

                var lastPost = ForYouPosts[ForYouPosts.Count - 1];
                mainFeedCache.SetCachedForYouPost(userProvider.ProfileId, lastPost);

                StateHasChanged();
                await module.InvokeVoidAsync("updateSwiper", swiperSecondElementRef);
            }
        }
        catch (Exception ex)
        {
            logger.LogInformation(ex.Message);
        }
        finally
        {
            subscriberRequestingPosts = false;
        }
    }

    /// <summary>
    /// Called from JavaScript on a pull gesture. A refresh is started only when none is already
    /// running, so repeated pulls do not stack.
    /// </summary>
    [JSInvokable]
    public async Task RefreshFeed()
    {
        logger.LogInformation("MAINFEED - RefreshFeed started");

        if (!refreshService.IsRefreshing())
        {
            refreshService.TriggerRefresh();
        }

        logger.LogInformation("MAINFEED - RefreshFeed finished");
    }

    /// <summary>
    /// Disables refresh while the likes panel is open. OnAfterRenderAsync also keeps it off at the
    /// top of a feed while showLikes is true. The post id and count are stored for the panel before
    /// the JavaScript call opens its canvas.
    /// </summary>
    private async void ShowLikes(Guid PostId, int NumberOfLikes)
    {
        refreshService.DisableRefresh();

        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            NavigationBarColor = NavigationBarColorUpdate.Transparent,
            FullScreenEnabled = true
        }));

        WeakReferenceMessenger.Default.Send(new PlayPauseVideoMessage(true));
        PostLikesId = PostId;
        NumberOfLikesDisplay = NumberOfLikes;
        showLikes = true;

        await module.InvokeVoidAsync("showLikes", showCanvasButtonRef);
    }
}
