using System;
using System.Linq;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Renvalin.Components;
using Renvalin.Components.CentralPrompt;
using Renvalin.Components.ConfirmPaymentInfo;
using Renvalin.Pages.Maui.DeleteAccountForm;
using Renvalin.Pages.Maui.GiftingDrawer;
using Renvalin.Pages.Maui.Reports;
using Renvalin.Pages.Maui.UserMessages;
using Renvalin.Shared;
using Renvalin.Shared.Services.Abstract;
using Renvalin.Shared.Services.Api.ExceptionHandler;
using Renvalin.Shared.Shared;
using Renvalin.Shared.Shared.AppState;
using SettingsService.Shared.Dtos.Settings;
using Renvalin.Pages.Maui.Subscription;
using StarsDrawer = Renvalin.Pages.Maui.StarsDrawer.StarsDrawer;
using Renvalin.Components.BottomMenu;
using Microsoft.JSInterop;
using System.Web;
using Renvalin.Pages.Maui.QR;
using FanGateway.Contracts.Request;
using SettingsService.Domain.Shared;
using Renvalin.Pages.Maui.IncorrectPlatform;
using Renvalin.Pages.Maui.BecomeCreator;
using BranchSDK;
using Microsoft.AspNetCore.Components.Web;
using ApplicationException = Renvalin.Shared.Shared.ApplicationException;
using ProfileService.Application.Contracts.CreatorProfile.Request;
using ProfileService.Application.Contracts.CreatorProfile.Dto;
using PostService.Application.Contracts.CreatorPost.Dto;
using KYCService.Domain.Shared;
using Renvalin.Domain.Shared.Constants;
using Plugin.InAppBilling;
using PostService.Application.Contracts.CreatorPost.Response;
using WalletService.Domain.Shared.Constants;
using SubscriptionsService.Application.Contracts.Subscriptions.Dto.Request;
using SubscriptionsService.Application.Contracts.Subscriptions.Dto.Response;
using Renvalin.Post.Shared.Services.Abstract;
using CancellationTokenSource = System.Threading.CancellationTokenSource;
using WalletService.Application.Contracts.CurrencyConversion.Response;
using IdentityModel;
using System.Security.Claims;
using Azure.Storage.Blobs.Specialized;
using Renvalin.Pages.Maui.Portability;
using System.Text.Json;
using Renvalin.AppResource;
using Renvalin.Shared.Models;
using TimelineService.Application.Contracts.Feed.Response;
using WalletService.Application.Contracts.Wallet.Response;
using WalletService.Application.Contracts.Withdraw.Response;
using System.Timers;
using Timer = System.Timers.Timer;
using Microsoft.Extensions.Localization;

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

    private GiftingDrawer GiftingDrawerRef;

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
    #endregion
}
