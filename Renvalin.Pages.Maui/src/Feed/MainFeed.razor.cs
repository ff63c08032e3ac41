/*
 * State for the authorized page component routed at /main-feed: JavaScript interop handles,
 * element references for swiper containers and canvas buttons, paging state for two feeds, and
 * flags and references for the drawers, prompts and menus the page hosts.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Text.Json;
using Renvalin.Components.BottomMenu;
using Renvalin.Components.CentralPrompt;
using Renvalin.Pages.Maui.Post;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.Options;
using Renvalin.Pages.Maui.Creator;
using Renvalin.Pages.Maui.GiftingDrawer;
using Renvalin.Pages.Maui.Notifications;
using Renvalin.Pages.Maui.Report;
using Renvalin.Pages.Maui.Subscription;
using Renvalin.Pages.Maui.UserMessages;
using Blazorise;
using Plugin.InAppBilling;

namespace Renvalin.Pages.Maui.Feed;

[Authorize]
[Route("/main-feed")]
public partial class MainFeed : ComponentBase, IAsyncDisposable
{
    private IJSObjectReference module;
    /// <summary>
    /// A DotNetObjectReference lets script code call back into this particular component instance.
    /// </summary>
    private DotNetObjectReference<MainFeed> objRef;
    private ElementReference? swiperParentElementRef;
    /// <summary>
    /// Each of the two swiper element references is nullable and paired with an update flag of
    /// matching name.
    /// </summary>
    private ElementReference? swiperElementRef = null;
    private bool updateswiperElementRef = false;
    private ElementReference? swiperSecondElementRef = null;
    private bool updateswiperSecondElementRef = false;

    private ElementReference showCanvasButtonRef;
    private ElementReference closeCanvasButtonRef;

    private ElementReference showCommentsCanvasButtonRef;
    private ElementReference closeCommentsCanvasButtonRef;

    private ElementReference showGiftersCanvasButtonRef;
    private ElementReference closeGiftersCanvasButtonRef;

    private bool swiperInitialized;

    // LIKES
    private bool showLikes;
    private Guid PostLikesId;
    private int NumberOfLikesDisplay;

    // COMMENTS
    Comments? commentsRef;
    private bool showComments;
    private Guid PostCommentsId;
    private int NumberOfCommentsDisplay;

    private string? PostCommentUsername;
    private Guid CommentToDelete;
    private bool CommentToDeleteIsReply;
    private Guid? CommentToDeleteParentCommentId;

    Guid? ProfileIdToUnfollow;
    string? ProfileUsernameToUnfollow;

    /// <summary>
    /// CommentFeedSource and GiftFeedSource are nullable, so null is available to mean that no feed
    /// has been recorded.
    /// </summary>
    FeedType? CommentFeedSource;
    FeedType? GiftFeedSource;

    bool promptShown;
    bool showProfile;
    Creator.Profile? profileRef;
    SubscriptionDrawer? subscriptionRef;
    bool showSubscription;
    bool showProfilePicture;
    UnsubscribeDrawer? unsubscribeDrawerRef;
    PostPurchaseDrawer? postPurchaseRef;
    private double headerTopPadding;

    Components.CentralPrompt.CentralPrompt? centralPrompt;
    Components.CentralPrompt.CentralPrompt? centralPromptSubscriptionInfo;
    Components.CentralPrompt.CentralPrompt? logoutCentralPrompt;

    private BottomMenu? bottomMenu;

    /// <summary>
    /// The unprefixed fields here and the Subscriber-prefixed ones below form two parallel sets of
    /// position, request flag and last-seen id, one set per feed.
    /// </summary>
    int currentIndex;
    private bool requestingPosts;

    int subscriberCurrentIndex;
    private bool subscriberRequestingPosts;

    /// <summary>
    /// Both last-id cursors are nullable, leaving null available to mean no cursor yet.
    /// </summary>
    Guid? LastId;
    Guid? SubscriberLastId;

    Report.Report? reportRef;
    bool showReport;

    private Guid reportPostId;
    private Guid reportProfileId;
    private FeedType? reportSource;

    Notifications.Notifications? notificationsRef;
    bool showNotification;
    GiftingDrawer.GiftingDrawer? giftingDrawerRef;
    private Gifts? giftsRef;
    bool showGifters;
    private int NumberOfGiftsDisplay;
    /// <summary>
    /// Differs from GiftFeedSource only by letter case and is not nullable.
    /// </summary>
    private FeedType giftFeedSource;
    /// <summary>
    /// Nullable booleans give three states: unset, true and false.
    /// </summary>
    private bool? subscriptionActivated;
    private bool? initializeDummySlide;
    private bool SendSuccessfully;
    private GiftedSuccessfully? giftedSucessfullyRef;
    private bool toShowTooltip;

    /// <summary>
    /// Each feed has its own refresh switch.
    /// </summary>
    bool publicFeedRefreshEnabled;
    bool subscriberFeedRefreshEnabled;

    /// <summary>
    /// Disposing this IDisposable ends the registration it represents.
    /// </summary>
    private IDisposable navigationRegistration;

    private int NotificationsCount;

    private bool IsAdShowing;
}
