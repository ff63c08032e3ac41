using System;
using System.Linq;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Renvalin.Components;
using Renvalin.Components.CentralPrompt;
using Renvalin.Pages.Maui.GiftingDrawer;
using Renvalin.Pages.Maui.UserMessages;
using Renvalin.Shared;
using Renvalin.Pages.Maui.Subscription;
using Renvalin.Components.BottomMenu;
using Microsoft.JSInterop;
using System.Web;
using BranchSDK;
using Microsoft.AspNetCore.Components.Web;
using Plugin.InAppBilling;
using CancellationTokenSource = System.Threading.CancellationTokenSource;
using IdentityModel;
using System.Security.Claims;
using Azure.Storage.Blobs.Specialized;
using System.Text.Json;
using System.Timers;
using Timer = System.Timers.Timer;
using Microsoft.Extensions.Localization;
using Renvalin.FanGateway.Contracts.Profile.Requests;
using Renvalin.FanGateway.Contracts.Profile.Responses;
using Renvalin.FanGateway.Contracts.Subscription.Responses;
using Renvalin.Services.PostService.Application.Contracts.Responses;
using Renvalin.Services.ProfileService.Application.Contracts.Responses;
using Renvalin.Services.SubscriptionsService.Application.Contracts.Responses;

namespace Renvalin.Pages.Maui.Creator;

[Authorize]
[Route("/creator-profile/{ProfileId:guid?}")]
public partial class Profile : ComponentBase, IDisposable
{
    private IJSObjectReference module;

    #region Private fields

    private bool showViewPost;
    private bool showDashboard;
    private bool showEditProfile;
    /// <summary>
    /// Public, unlike the other panel flags, so code outside this component can read or set it.
    /// </summary>
    public bool showShareProfile;
    private bool showProfilePicture;
    private bool autoRenewalSubscription;

    /// <summary>
    /// For measuring scroll offset from top.
    /// </summary>
    private double scrollLocation;

    private bool profileLoaded;

    /// <summary>
    /// Index of the selected tab; it decides which of the filtered post lists is shown.
    /// </summary>
    private int activeTab;

    /// <summary>
    /// Each post list (all, exclusive, pay-to-view, subscribed, purchased) has its own filter
    /// field, so changing one list's filter leaves the others as they were.
    /// </summary>
    private PostFilter postsToDisplayFilter;

    private PostFilter exclusivePostsToDisplayFilter;

    private PostFilter payToViewPostsToDisplayFilter;

    /// <summary>
    /// Nullable, so a missing voting time stays distinct from a zero TimeSpan; the same holds for
    /// the end below.
    /// </summary>
    private TimeSpan? votingStart;

    private TimeSpan? votingEnd;

    private SubscriptionDrawer subscriptionRef;

    private UnsubscribeDrawer unsubscribeDrawerRef;

    private BottomMenu bottomMenu;

    private GiftingDrawer.GiftingDrawer GiftingDrawerRef;

    private CentralPrompt centralPrompt;
    private CentralPrompt centralPromptSubscriptionInfo;
    private CentralPrompt centralPromptCancelUpload;

    private BottomMenu linksBottomMenu;

    /// <summary>
    /// Nullable so that "not set yet" stays a third state apart from true and false; checks must
    /// treat null separately rather than as false.
    /// </summary>
    private bool? subscriptionActivated = null;

    /// <summary>
    ///     GiftedSuccessfully drawer Ref.
    /// </summary>
    private GiftedSuccessfully giftedSucessfullyRef;

    private bool SendSuccessfully = false;


    /// <summary>
    /// For measuring header top padding.
    /// </summary>
    private double headerTopPadding;

    /// <summary>
    /// Separate from swiperInitialized: the swiper can already exist while its height still needs
    /// updating, so this flag asks for a height refresh only.
    /// </summary>
    private bool toUpdateSwiperHeight;


    /// <summary>
    /// Whether the swiper have been initialized (not necessarily udpated with the latest height).
    /// </summary>
    private bool swiperInitialized;

    private PostFilter subscribedPostsToDisplayFilter;

    private PostFilter purchasedPostsToDisplayFilter;

    private bool showGridViewButton;

    /// <summary>
    /// To limit showing post and reloading.
    /// </summary>
    private RateLimiter gridViewButtonLimiter;

    /// <summary>
    /// Asks for a general swiper update, apart from the height-only request above.
    /// </summary>
    private bool toUpdateSwiper;
    /// <summary>
    /// Element reference to the swiper.
    /// </summary>
    private ElementReference? swiperRef;

    /// <summary>
    /// The upload id and its podcast flag below describe one pending cancel; set and clear them
    /// together so the flag never belongs to a different upload than the id.
    /// </summary>
    private Guid? postUploadToCancelId;
    private bool? postUploadToCancelIsPodcast;

    /// <summary>
    /// Shows the loader while the profile loads; the feed's profile slide asks for it.
    /// </summary>
    [Parameter] public bool ShowLoading { get; set; }

    /// <summary>
    /// The profile the page last loaded, so a new ProfileId resets the page before loading. It
    /// starts apart from every ProfileId, null (one's own profile) included, so the first
    /// parameters always load.
    /// </summary>
    private Guid? tempProfileId = Guid.Empty;
    private bool accountAvailable;
    private bool showCreatorProfile;
    private bool truncateBio;
    private string metricSelection;

    /// <summary>
    /// The tab FollowersAndFollowing had open when it left for another profile, put in the query
    /// so that it opens there again.
    /// </summary>
    [SupplyParameterFromQuery] public int? currentTab { get; set; }
    private Guid TransactionId;

    private ProfileDto profile;
    private ContentCreatorProfileDto profileDetails;
    private UpdateCreatorProfileDto updateProfileDto;
    private ChannelInfoModel channelInfo;
    private List<ExternalLinkModel> Links = new();
    private List<UserConnectionDetailDto> creators;

    /// <summary>
    /// Each post list as loaded, and the same list narrowed by its filter for display; empty
    /// until the profile has loaded, as the page renders them before.
    /// </summary>
    private List<PostDto> posts = new();
    private List<PostDto> exclusivePosts = new();
    private List<PostDto> payToViewPosts = new();
    private List<PostDto> subscribedPosts = new();
    private List<PostDto> purchasedPosts = new();
    private List<PostDto> postsToDisplay = new();
    private List<PostDto> exclusivePostsToDisplay = new();
    private List<PostDto> payToViewPostsToDisplay = new();
    private List<PostDto> subscribedPostsToDisplay = new();
    private List<PostDto> purchasedPostsToDisplay = new();

    /// <summary>
    /// Parallel lists of the menus and prompts: index i of each describes the same entry.
    /// </summary>
    private List<string> MenuOptionTexts = new();
    private List<string> Icons = new();
    private List<string> Events = new();
    private List<string> Colors = new();
    private List<string> LinksMenuOptionTexts = new();
    private List<string> LinksMenuSubOptionTexts = new();
    private List<string> LinksIcons = new();
    private List<string> LinksEvents = new();
    private List<string> LinksColors = new();
    private List<string> PromptMenuOptionTexts = new();
    private List<string> PromptMenuSubOptionTexts = new();
    private List<string> PromptEvents = new();
    private List<string> PromptColors = new();
    private List<string> PromptMenuOptionTextsCancelUpload = new();
    private List<string> PromptMenuSubOptionTextsCancelUpload = new();
    private List<string> PromptEventsCancelUpload = new();
    private List<string> PromptColorsCancelUpload = new();
    private List<string> SubscriptionPromptMenuOptionTexts = new();
    private List<string> SubscriptionPromptMenuSubOptionTexts = new();
    private List<string> SubscriptionPromptEvents = new();
    private List<string> SubscriptionPromptColors = new();
    #endregion
}
