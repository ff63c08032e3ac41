/*
 * Handles the main feed's navigation and overlay behaviour: the hardware back button, the report,
 * notification, gifting and option-menu overlays, follow toggling, profile navigation and
 * navigation aimed back at "/main-feed". Opening an overlay usually pauses video through a
 * PlayPauseVideoMessage, disables pull-to-refresh, sets a show flag and prepares the status and
 * navigation bars. Closing one re-initializes the bars and refresh view and resumes playback. The
 * Suggested and ForYou post lists are shared state edited in place, and the JS module's swiper
 * functions are called after removals or navigation so the slides match the lists. DisposeAsync
 * undoes the event, messenger and navigation registrations.
 */
using CommunityToolkit.Mvvm.Messaging;
using Renvalin.Components.Alert;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Subscription.Responses;
using Renvalin.Pages.Maui.Creator;
using Renvalin.Pages.Maui.GiftingDrawer;
using Renvalin.Pages.Maui.Notifications;
using Renvalin.Pages.Maui.Post;
using Renvalin.Pages.Maui.Report;
using Renvalin.Pages.Maui.Subscription;
using Renvalin.Pages.Maui.UserMessages;
using Renvalin.Services.TimelineService.Application.Contracts.Responses;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Posts;
using Renvalin.Shared.Refresh;
using Renvalin.Shared.Resources;
using Renvalin.Shared.Subscriptions;
using Renvalin.Shared.UserState.MainFeed;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using Renvalin.Components.BottomMenu;
using Renvalin.Components.CentralPrompt;
using Humanizer;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Components.Routing;

namespace Renvalin.Pages.Maui.Feed
{
    public partial class MainFeed : ComponentBase, IAsyncDisposable
    {
        /// <summary>
        /// The two feed sources; report, follow and gift handlers pick one of these lists by
        /// FeedType and change its posts in place.
        /// </summary>
        private List<TimelinePostDto> SuggestedPosts { get; set; } = new();
        private List<TimelinePostDto> ForYouPosts { get; set; } = new();

        private List<UserConnectionDetailDto> creators { get; set; } = new();
        
        private Dictionary<Guid, Object?> Subscriptions = new();

        /// <summary>
        /// Compared with userProvider.ProfileId in InitializeProfileMenuTexts to choose between the
        /// own-profile menu and the other-profile menu.
        /// </summary>
        private Guid ProfileIdToShow = Guid.Empty;

        // Used for Subscription Prompt.
        private Guid SubscribeProfileId = Guid.Empty;
        private string SubscribeProfileUsername = "";
        private string SubscribeProfilePicture = "";
        /// <summary>
        /// Each group of four lists is read by index in parallel, so element i of the texts,
        /// sub-texts, events and colors lists together describe one prompt row.
        /// </summary>
        private List<string> PromptMenuOptionTexts = new();
        private List<string> PromptMenuSubOptionTexts = new();
        private List<string> PromptEvents = new();
        private List<string> PromptColors = new();
        private List<string> SubscriptionPromptMenuOptionTexts = new();
        private List<string> SubscriptionPromptMenuSubOptionTexts = new();
        private List<string> SubscriptionPromptEvents = new();
        private List<string> SubscriptionPromptColors = new();
        private List<string> LogoutPromptMenuOptionTexts = new();
        private List<string> LogoutPromptMenuSubOptionTexts = new();
        private List<string> LogoutPromptEvents = new();
        private List<string> LogoutPromptColors = new();

        // Used to show the menu options in the profile bottom menu.
        private List<string> MenuOptionTexts = new();
        private List<string> Icons = new();
        private List<string> Events = new();
        private List<string> Colors = new();

        private Dictionary<Guid, bool> purchasedPosts = new();
        private Guid PublicPostIdToFetch = Guid.Empty;
        private Guid SubscriberPostIdToFetch = Guid.Empty;

        /// <summary>
        /// Null marks a gift to a profile rather than to a post, and OnSendSuccessfully then
        /// reloads the profile instead of bumping a post's gift count.
        /// </summary>
        private Guid? giftPostId = Guid.Empty;
        private Guid giftProfileId = Guid.Empty;
        private string giftUsername = "";

        private Guid TransactionId = Guid.Empty;

        /// <summary>
        /// Last value passed to IsScrollEnabled, recorded even when the JS module is not loaded
        /// yet.
        /// </summary>
        private bool isFeedEnabled = true;

        /// <summary>
        /// The press is consumed only when a likes, profile, comments or gifters view, a Back
        /// delegate or a prompt is active, no drawer is open, and the profile's share view is
        /// hidden. An open drawer, or any other case, leaves ButtonPressHandled false without
        /// calling BackPressed. A press that arrives already handled is ignored.
        /// </summary>
        public void HandleNativeBack(Object sender, BackButtonEventArgs e)
        {
            if (e.ButtonPressHandled) return;
            if (showLikes || showProfile || showComments || showGifters || Back.HasDelegate || promptShown)
            {
                if (giftingDrawerRef.drawerShown) {
                    e.ButtonPressHandled = false; return;
                }
                if (subscriptionRef?.drawerShown == true) {
                    e.ButtonPressHandled = false; return;
                }
                if (postPurchaseRef.drawerShown) {
                    e.ButtonPressHandled = false; return;
                }
                if (bottomMenu.drawerShown) {
                    e.ButtonPressHandled = false; return;
                }
                // A null profileRef gives null, which is not equal to false, so with no profile
                // component the press falls through to unhandled.
                if (profileRef?.showShareProfile == false) {
                    e.ButtonPressHandled = true;
                    BackPressed(false);
                    return;
                }
        
            }
            e.ButtonPressHandled = false;
        }

        [Inject] private ILogger<MainFeed> logger { get; set; } = null!;
        [Inject] private IRefreshService refreshService { get; set; } = null!;
        [Inject] private IMySecureStorage secureStorage { get; set; } = null!;
        [Inject] private MainFeedCache mainFeedCache { get; set; } = null!;
        [Inject] private IMyDeviceInfo deviceInfo { get; set; } = null!;
        [Inject] private IStringLocalizer<Texts> Localizer { get; set; } = null!;
        [Inject] private SubscriptionState subscriptionState { get; set; } = null!;
        [Inject] private IDeviceStatusBarService statusBarService { get; set; } = null!;
        [Inject] private IFanAPI fanAPI { get; set; } = null!;
        [Inject] private NavigationManager Navigation { get; set; } = null!;
        [Inject] private ProfilePostsState profilePostsState { get; set; } = null!;
        [Inject] private UserProvider userProvider { get; set; } = null!;
        [Inject] private HistoryState historyState { get; set; } = null!;
        [Inject] private IJSRuntime JS { get; set; } = null!;

        /// <summary>
        /// Disables refresh, then disposes the navigation registration, the JS module and objRef,
        /// and detaches the back-button and messenger subscriptions so the disposed component gets
        /// no further callbacks.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            logger.LogInformation("MAINFEED - DisposeAsync started");
            refreshService.DisableAndFinishRefresh();
            navigationRegistration?.Dispose();
            if (module is not null)
            {
                await module.DisposeAsync();
            }
            objRef?.Dispose();
            historyState.BackButtonPressed -= HandleNativeBack;
            WeakReferenceMessenger.Default.Unregister<TriggerRefreshMessage>(this);
            WeakReferenceMessenger.Default.Unregister<HideAdMessage>(this);
            // Only when a Back callback was supplied does disposal ask for the status bar height,
            // dark style and white color to be restored.
            if (Back.HasDelegate)
            {
                WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new() {
                    RestoreStatusBarHeight = true,
                    StatusBarStyle = StatusBarStyleUpdate.Dark,
                    StatusBarColor = StatusBarColorUpdate.White,
                }));
            }
            logger.LogInformation("MAINFEED - DisposeAsync finished");
        }

        /// <summary>
        /// Stores the post, profile and source feed for HideReport, and sets showReport before the
        /// report component prepares its bars.
        /// </summary>
        private void ShowReport(Guid PostId, Guid ProfileId, FeedType feedSource)
        {
            WeakReferenceMessenger.Default.Send(new PlayPauseVideoMessage(true));
            refreshService.DisableRefresh();
            reportPostId = PostId;
            reportProfileId = ProfileId;
            reportSource = feedSource;
            showReport = true;
            reportRef.InitializeStatusAndNavBars();
        }

        /// <summary>
        /// A reported post is removed only from the feed it came from, while a reported profile
        /// removes every one of its posts from both feeds. For example, reporting profile P with
        /// two Suggested posts and one ForYou post removes all three. The swiper is updated only
        /// when something was removed, and the stored report fields are then reset.
        /// </summary>
        private async Task HideReport(bool reportedPost, bool reportedProfile)
        {
            InitializeStatusAndNavBars();
            InitializeRefreshView();
            if (reportedPost) {
                if (reportSource == FeedType.Suggested && SuggestedPosts != null)
                {
                    // FindIndex gives -1 when the post is already gone, so nothing is removed in
                    // that case.
                    int i = SuggestedPosts.FindIndex((post) => post.Id == reportPostId);
                    if (i != -1){
                        SuggestedPosts.RemoveAt(i);
                    }
                }
                else if (reportSource == FeedType.ForYou && ForYouPosts != null)
                {
                    int i = ForYouPosts.FindIndex((post) => post.Id == reportPostId);
                    if (i != -1){
                        ForYouPosts.RemoveAt(i);
                    }
                }
            }
            if (reportedProfile) {
                if (SuggestedPosts != null) {
                    SuggestedPosts.RemoveAll((post) => post.ProfileId == reportProfileId);
                }
                if (ForYouPosts != null)
                {
                    ForYouPosts.RemoveAll((post) => post.ProfileId == reportProfileId);
                }
            }
            if (reportedPost || reportedProfile)
            {
                await module.InvokeVoidAsync("updateSwiper", swiperElementRef);
            }
            reportPostId = Guid.Empty;
            reportProfileId = Guid.Empty;
            reportSource = null;
            showReport = false;
            StateHasChanged();
            // Playback resumes only after a plain cancel; after removals it is not resumed here.
            if (!reportedPost && !reportedProfile)
            {
                WeakReferenceMessenger.Default.Send(new PlayPauseVideoMessage(false));
            }
        }

        /// <summary>
        /// The overlay is shown and its bars are set first, and only then are its notifications
        /// cleared.
        /// </summary>
        private async Task ViewNotifications()
        {
            WeakReferenceMessenger.Default.Send(new PlayPauseVideoMessage(true));
            refreshService.DisableRefresh();
            showNotification = true;
            notificationsRef.InitializeStatusAndNavBars();
            await notificationsRef.ClearNotifications();
        }

        /// <summary>
        /// Resets the badge count locally to 0 and resumes video after closing the overlay.
        /// </summary>
        private async Task HideNotifications()
        {
            InitializeRefreshView();
            InitializeStatusAndNavBars();
            showNotification = false;
            NotificationsCount = 0;
            WeakReferenceMessenger.Default.Send(new PlayPauseVideoMessage(false));
        }

        /// <summary>
        /// The follow state is changed on the posts before the API call. A non-success response is
        /// turned into an exception so that it shares the catch path with network errors, which
        /// shows an alert and applies the opposite value to undo the change.
        /// </summary>
        private async void FollowUnfollowUser(Guid ProfileIdToFollow, bool newIsFollowing)
        {
            // Need to emulate a follow action for stuff to work properly in the app!

            UpdateFollowingOnPosts(ProfileIdToFollow, newIsFollowing);

            try
            {
                BaseResponse<IDto> followResponse = await fanAPI.FollowUnFollowAsync(ProfileIdToFollow);
                if (!followResponse.IsSuccess)
                {
                    throw new Exception();
                }
            }
            catch (Exception)
            {
                WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject
                {
                    AlertMessage = Localizer["Alert.CouldntFollow"],
                    IconToShow = Icon.Alert,
                    IsRedBackground = true
                }));

                UpdateFollowingOnPosts(ProfileIdToFollow, !newIsFollowing);
            }
        }

        /// <summary>
        /// Sets IsFollowing on every post by that profile in both lists and then re-renders. For
        /// example, three Suggested posts and one ForYou post by profile A all flip together.
        /// ToList materializes the filtered posts so List.ForEach can run over them.
        /// </summary>
        private void UpdateFollowingOnPosts(Guid ProfileIdToFollow, bool newIsFollowing)
        {
            if (SuggestedPosts != null)
            {
                SuggestedPosts
                    .Where((Func<TimelinePostDto, bool>)((post) => post.ProfileId == ProfileIdToFollow))
                    .ToList().ForEach(p => p.IsFollowing = newIsFollowing);
            }

            if (ForYouPosts != null)
            {
                ForYouPosts
                    .Where((Func<TimelinePostDto, bool>)((post) => post.ProfileId == ProfileIdToFollow))
                    .ToList().ForEach(p => p.IsFollowing = newIsFollowing);
            }

            StateHasChanged();
        }

        /// <summary>
        /// Saves the post, profile, username, gift count and source for OnSendSuccessfully. On the
        /// user's own post it zeroes the status bar height and shows the gifters list through JS.
        /// On anyone else's post it opens the gifting drawer and passes whether refresh should come
        /// back when it closes.
        /// </summary>
        private async Task ViewGiftingDrawer(Guid PostId, Guid ProfileId, string username, int NumberOfGifts, FeedType source)
        {
            refreshService.DisableRefresh();
            WeakReferenceMessenger.Default.Send(new PlayPauseVideoMessage(true));
            giftPostId = PostId;
            giftProfileId = ProfileId;
            giftUsername = username;
            NumberOfGiftsDisplay = NumberOfGifts;
            giftFeedSource = source;

            if (giftProfileId == userProvider.ProfileId)
            {
                WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new() {
                    StatusBarHeight = 0,
                    NavigationBarColor = NavigationBarColorUpdate.White,
                    MaintainFullScreenStatus = true
                }));
                showGifters = true;
                await module.InvokeVoidAsync("showGifters", showGiftersCanvasButtonRef);
            } else {
                giftingDrawerRef.ShowOffCanvas(ShouldEnableRefreshView());
            }
        }

        /// <summary>
        /// Clears giftPostId so a successful send counts as a profile gift, and opens the drawer
        /// with refresh kept off afterwards.
        /// </summary>
        private async Task ViewProfileGiftingDrawer(Guid ProfileId, string username)
        {
            WeakReferenceMessenger.Default.Send(new PlayPauseVideoMessage(true));
            giftPostId = null;
            giftProfileId = ProfileId;
            giftUsername = username;
            giftingDrawerRef.ShowOffCanvas(false);
        }

        /// <summary>
        /// For a post gift, the post must still be in the list named by giftFeedSource, because
        /// First throws when nothing matches. If the source is neither feed, no count changes. For
        /// a profile gift, the profile is reloaded instead.
        /// </summary>
        private async Task OnSendSuccessfully(Guid receivedTransactionId)
        {
            TransactionId = receivedTransactionId;
            SendSuccessfully = true;
            if (giftPostId.HasValue)
            {
                if (giftFeedSource == FeedType.Suggested) {
                    SuggestedPosts.Where(p => p.Id == giftPostId).First().GiftsReceived++;
                }
                else if (giftFeedSource == FeedType.ForYou)
                {
                    ForYouPosts.Where(p => p.Id == giftPostId).First().GiftsReceived++;
                }
            } else {
                await profileRef.TriggerLoadProfile();
            }
            await giftedSucessfullyRef.InitializeStatusAndNavBars();
        }

        /// <summary>
        /// Pushes the current base-relative path onto the history stack before leaving. The user's
        /// own profile uses the id-less route chosen by userProvider.IsCelebrity, and any other
        /// profile puts its id in the route chosen by the IsCelebrity argument.
        /// </summary>
        private async void NavigateToProfile(bool IsCelebrity, Guid Id)
        {
            historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
            if (Id == userProvider.ProfileId)
            {
                if (userProvider.IsCelebrity)
                {
                    Navigation.NavigateTo("/creator-profile");
                }
                else
                {
                    Navigation.NavigateTo("/fan-profile-new");
                }
            }
            else
            {
                if (IsCelebrity)
                {
                    Navigation.NavigateTo($"creator-profile/{Id}");
                } 
                else
                {
                    Navigation.NavigateTo($"fan-profile-new/{Id}");
                }
            }
        }
        /// <summary>
        /// Refresh is disabled while the menu is open; the drawer is told whether to re-enable it
        /// on close.
        /// </summary>
        private async Task ViewOptionMenu()
        {
            refreshService.DisableRefresh();
            bottomMenu.ShowOffCanvas(ShouldEnableRefreshView());
        }

        /// <summary>
        /// Maps the event names set in InitializeProfileMenuTexts to actions; any other name does
        /// nothing.
        /// </summary>
        private async void BottomMenuCallback(string eventName)
        {
            switch (eventName)
            {
                case "Logout":
                    logoutCentralPrompt.ShowPrompt();
                    break;
                case "Subscriptions":
                    profileRef.ViewSubscriptions();
                    break;
                case "Settings":
                    profileRef.ViewSettings();
                    break;
                case "ShareProfile":
                    profileRef.ShowShareProfile();
                    break;

            }
        }

        /// <summary>
        /// For the user's own profile it builds Settings and Logout plus the logout prompt rows.
        /// When a subscription is active, Subscriptions is inserted at index 0 in all four lists so
        /// they stay aligned, giving Subscriptions, Settings, Logout. Other profiles get only Share
        /// Profile, and the prompt lists are left as they were.
        /// </summary>
        private void InitializeProfileMenuTexts()
        {
            logger.LogInformation("MAINFEED - InitializeProfileMenuTexts started");
            if (ProfileIdToShow == userProvider.ProfileId)
            {
                MenuOptionTexts = new() { Localizer["DrawerMenu.LinkSettings"], Localizer["DrawerMenu.Link1"] };
                Icons = new() { "gear", "logout" };
                Events = new() { "Settings", "Logout" };
                Colors = new() { "mid-green", "mid-green" };
                if (userProvider.SubscriptionActivated)
                {
                    MenuOptionTexts.Insert(0, Localizer["DrawerMenu.Link6"]);
                    Icons.Insert(0, "subscription");
                    Events.Insert(0, "Subscriptions");
                    Colors.Insert(0, "mid-green");
                }
                PromptMenuOptionTexts = new() { Localizer["LogOutPrompt.LogOutTitle"], Localizer["LogOutPrompt.LogOut"], Localizer["LogOutPrompt.Cancel"] };
                PromptMenuSubOptionTexts = new() { "", "", "" };
                PromptEvents = new() { "None", "Logout", "Close" };
                PromptColors = new() { "contrast fw-600", "color-primary fw-600", "contrast fw-400" };
            }
            else
            {
                MenuOptionTexts = new() { Localizer["Profile.ShareProfile"] };
                Icons = new() { "share-qr" };
                Events = new() { "ShareProfile" };
                Colors = new() { "mid-green" };
            }
            logger.LogInformation("MAINFEED - InitializeProfileMenuTexts finished");
        }
        
        /// <summary>
        /// Hides the success view and resumes feed playback.
        /// </summary>
        private async Task BackFromSendSuccessfully()
        {
            SendSuccessfully = false;
            WeakReferenceMessenger.Default.Send(new PlayPauseVideoMessage(false));
        }
        
        /// <summary>
        /// The nav bar toggle is awaited before the OnLogout callback runs.
        /// </summary>
        private async Task Logout() {
            await ToggleNav.InvokeAsync("voting-nav-bar-none");
            await OnLogout.InvokeAsync();
        }

        /// <summary>
        /// Only navigation to "/main-feed" is intercepted, and all other targets pass through. That
        /// navigation is cancelled and handled in place by the first matching branch. An open
        /// notifications or report overlay is closed, swiper index 0 goes back to the feed, and
        /// indexes 1 and 2 scroll their swiper to the first slide and start a refresh unless one is
        /// already running.
        /// </summary>
        private async ValueTask OnLocationChanging(LocationChangingContext context)
        {
            logger.LogInformation("MAINFEED - OnLocationChanging started");
            if (context.TargetLocation == "/main-feed") {
                logger.LogInformation("MAINFEED - OnLocationChanging main feed");
                context.PreventNavigation();
                if (showNotification)
                {
                    await HideNotifications();
                    StateHasChanged();
                }
                else if (showReport)
                {
                    await HideReport(false, false);
                }
                else if (mainFeedCache.MainSwiperIndex == 0)
                {
                    await BackToFeed();
                }
                else if (mainFeedCache.MainSwiperIndex == 1)
                {
                    if (swiperElementRef.HasValue)
                    {
                        // The swipe call is not awaited, so the refresh below starts without
                        // waiting for the JS animation.
                        _ = module.InvokeVoidAsync("swipeToSlide", swiperElementRef, 0);
                    }
                    if (!refreshService.IsRefreshing())
                    {
                        logger.LogInformation("refresh skipped. already refreshing.");
                        refreshService.EnableRefresh();
                        refreshService.TriggerRefresh();
                    }
                }
                else if (mainFeedCache.MainSwiperIndex == 2)
                {
                    if (swiperSecondElementRef.HasValue)
                    {
                        _ = module.InvokeVoidAsync("swipeToSlide", swiperSecondElementRef, 0);
                    }
                    if (!refreshService.IsRefreshing())
                    {
                        logger.LogInformation("refresh skipped. already refreshing.");
                        refreshService.EnableRefresh();
                        refreshService.TriggerRefresh();
                    }
                }
            }
            logger.LogInformation("MAINFEED - OnLocationChanging finished");
        }

        /// <summary>
        /// Passes the parent and both swiper element refs along with the flag to JS. Failures are
        /// logged at information level and not rethrown, and the call is skipped while the module
        /// is null.
        /// </summary>
        public async void IsScrollEnabled(bool enable)
        {
            isFeedEnabled = enable;
            if (module is not null)
            {
                try
                {
                    await module.InvokeVoidAsync("enableDisableSwiper", swiperParentElementRef, swiperElementRef, swiperSecondElementRef, enable, false);
                }
                catch (Exception e)
                {
                    logger.LogInformation("MAINFEED - IsScrollEnabled exception");
                    logger.LogInformation(e.Message);
                }
            }
        }

        /// <summary>
        /// Each notification error callback only logs, using the same message.
        /// </summary>
        void HandleNotificationsLoadError(Exception ex) { logger.LogError(ex, "Failed to load notifications"); }

        /// <summary>
        /// Runs the update through InvokeAsync so the count and re-render happen on the component's
        /// dispatcher whatever thread calls this.
        /// </summary>
        void SetNotificationsCount(int notificationsCount)
        {
            InvokeAsync(() => { NotificationsCount = notificationsCount; StateHasChanged();   });
        }

        void HandleNotificationsRefreshError(Exception ex) { logger.LogError(ex, "Failed to load notifications"); }

        void HandleNotificationsUpdateError(Exception ex) { logger.LogError(ex, "Failed to load notifications"); }
    }
}
