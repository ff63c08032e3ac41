/*
 * Renders a profile's social metrics screen as a swipeable set of slides: followers, then
 * optionally gifters, subscribers, purchasers and subscriptions, then following, with a tab header
 * whose buttons jump to each slide. OnInitializedAsync fetches each enabled list in a single page
 * and copies it into a parallel *ToDisplay list. The search boxes rebuild only the display lists,
 * while follow toggles and unsubscribes change the shared item objects in place. The first
 * OnAfterRenderAsync computes tab indexes, imports a JavaScript module and starts the carousel on
 * the chosen tab. Row clicks record the current tab in the URL before opening a profile, and the
 * back button reports whether any follow state changed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Renvalin.Components.Alert;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Gift.Responses;
using Renvalin.FanGateway.Contracts.Subscription.Requests;
using Renvalin.FanGateway.Contracts.Subscription.Responses;
using Renvalin.FanGateway.Contracts.Wallet.Requests;
using Renvalin.FanGateway.Contracts.Wallet.Responses;
using Renvalin.Pages.Maui.Subscription;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Resources;
using Renvalin.Shared.Subscriptions;
using FollowStatus = Renvalin.Domain.Shared.FollowStatus;

namespace Renvalin.Pages.Maui.MyProfile
{
    /// <summary>
    /// Each *List holds the fetched data, and each *ListToDisplay holds the filtered view that the
    /// slides render. A pair shares its item objects, so an in-place status edit shows in both
    /// lists.
    /// </summary>
    [Authorize]
    public class FollowersAndFollowing : ComponentBase
    {
        /// <summary>
        /// Base path of the static images served with this assembly; the render helpers append icon
        /// file names and empty-state image names to it.
        /// </summary>
        private const string ImagesPath = "_content/Renvalin.Pages.Maui/images/";

        [Parameter]
        public Guid ProfileId { get; set; }
        /// <summary>
        /// Invoked by GoBack with hasMadeChanges, so the parent learns whether any follow or
        /// unfollow succeeded on this screen.
        /// </summary>
        [Parameter]
        public EventCallback<bool> OnBackClick { get; set; }
        /// <summary>
        /// Read only when ActiveTabChoice is null, to pick the opening slide by name in
        /// OnAfterRenderAsync. Null, and any value other than the five names handled there, opens
        /// slide 0.
        /// </summary>
        [Parameter]
        public string FollowerOrFollowingChoice { get; set; }
        /// <summary>
        /// When set, gives the opening slide index and takes precedence over
        /// FollowerOrFollowingChoice. It is passed to the carousel unchanged, with no range check.
        /// </summary>
        [Parameter]
        public int? ActiveTabChoice { get; set; } = null;
        [Parameter]
        public string Username { get; set; }

        /// <summary>
        /// Unlike the other three flags, this defaults to true. BuildRenderTree, RenderHeader and
        /// OnInitializedAsync also require userProvider.SubscriptionActivated before they use
        /// subscribers or subscriptions.
        /// </summary>
        [Parameter]
        public bool ShowGifters { get; set; } = true;
        [Parameter]
        public bool ShowSubscribers { get; set; }
        [Parameter]
        public bool ShowPurchasers { get; set; }
        [Parameter]
        public bool ShowSubscriptions { get; set; }

        [Inject] SubscriptionState subscriptionState { get; set; }
        [Inject] IDeviceStatusBarService statusBarService { get; set; }
        [Inject] IStringLocalizer<Texts> Localizer { get; set; }
        [Inject] HistoryState historyState { get; set; }
        [Inject] IJSRuntime JS { get; set; }
        [Inject] NavigationManager Navigation { get; set; }
        [Inject] UserProvider userProvider { get; set; }
        [Inject] IFanAPI fanAPI { get; set; }
        
        /// <summary>
        /// Keyed by profile ID and filled in OnInitializedAsync. It is read only through
        /// ContainsKey in FollowOrUnfollow, where a matching key blocks unfollowing that creator.
        /// </summary>
        Dictionary<Guid, object> Subscriptions = new Dictionary<Guid, object>();

        /// <summary>
        /// The full list as fetched; the search never filters it, so every search starts again from
        /// the complete set.
        /// </summary>
        public List<UserConnectionDetailDto> FollowerList { get; set; } = new List<UserConnectionDetailDto>();
        /// <summary>
        /// Rebuilt as a new list by SearchFollower and rendered as rows. FollowerList, not this
        /// list, decides whether the slide shows a search box or the empty state.
        /// </summary>
        public List<UserConnectionDetailDto> FollowerListToDisplay { get; set; } = new List<UserConnectionDetailDto>();

        public List<UserConnectionDetailDto> FollowingList { get; set; } = new List<UserConnectionDetailDto>();
        public List<UserConnectionDetailDto> FollowingListToDisplay { get; set; } = new List<UserConnectionDetailDto>();

        public List<GifterDto> GiftersList { get; set; } = new List<GifterDto>();
        public List<GifterDto> GiftersListToDisplay { get; set; } = new List<GifterDto>();

        public List<UserConnectionDetailDto> SubscribersList { get; set; } = new List<UserConnectionDetailDto>();
        public List<UserConnectionDetailDto> SubscribersListToDisplay { get; set; } = new List<UserConnectionDetailDto>();

        /// <summary>
        /// Kept in the order of the current subscriptionSort, because SortSubscriptions reorders it
        /// together with the display list. A later search filters this list in order, so its
        /// matches keep the chosen sort.
        /// </summary>
        public List<SubscriptionDetailsDto> SubscriptionList { get; set; } = new List<SubscriptionDetailsDto>();
        public List<SubscriptionDetailsDto> SubscriptionListToDisplay { get; set; } = new List<SubscriptionDetailsDto>();

        public List<ContentPurchaserDto> PurchasersList { get; set; } = new List<ContentPurchaserDto>();
        public List<ContentPurchaserDto> PurchasersListToDisplay { get; set; } = new List<ContentPurchaserDto>();



        /// <summary>
        /// Slide positions of the optional tabs, -1 until assigned. SetTabsCount sets them on first
        /// render, and RenderHeader reassigns them each time it draws the tabs. Rows pass them to
        /// NavigateToProfile as the tab to record.
        /// </summary>
        private int gifterIndex = -1;
        private int subscriberIndex = -1;
        private int purchaserIndex = -1;
        private int subscriptionIndex = -1;
        private int followingIndex = -1;

        /// <summary>
        /// Text direction taken from the UI culture: DefaultThreadCurrentUICulture when it is set,
        /// otherwise CurrentUICulture. Any culture name starting with "ar", such as "ar-EG", gives
        /// "rtl", and "en-US" gives "ltr". The value is recomputed on each read.
        /// </summary>
        string dir
        {
            get
            {
                if (CultureInfo.DefaultThreadCurrentUICulture == null && CultureInfo.CurrentUICulture.Name.StartsWith("ar") ||
                CultureInfo.DefaultThreadCurrentUICulture != null && CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar"))
                {
                    return "rtl";
                }
                return "ltr";
            }
        }

        /// <summary>
        /// Null until the first OnAfterRenderAsync finishes awaiting the import, which is why
        /// SetActiveSlide and the height update check it before use.
        /// </summary>
        private IJSObjectReference module;
        /// <summary>
        /// Handed to initializeCarousel so that JavaScript can call back into JSInvokable members
        /// such as OffcanvasHidden.
        /// </summary>
        private DotNetObjectReference<FollowersAndFollowing> objRef;
        /// <summary>
        /// Captured in BuildRenderTree only when the subscriptions slide and its drawer are
        /// rendered. ShowUnsubscribeDrawer writes the drawer's properties through it directly.
        /// </summary>
        private UnsubscribeDrawer? unsubscribeDrawerRef;
        /// <summary>
        /// Element references are filled only after their elements first render, so they are read
        /// in OnAfterRenderAsync and passed to the JavaScript module from there.
        /// </summary>
        ElementReference? swiperRef;
        ElementReference? offcanvasRef;
        ElementReference? closeButton;
        /// <summary>
        /// Set whenever a FollowUnFollowAsync call succeeds and never cleared afterwards; GoBack
        /// reports it to the parent.
        /// </summary>
        bool hasMadeChanges;
        /// <summary>
        /// False until OnInitializedAsync finishes. While it is false, an empty list renders a bare
        /// slide that shows neither rows nor the empty-state message.
        /// </summary>
        bool loadedData = false;
        /// <summary>
        /// The picture and username shown in the options sheet by RenderUserOptions;
        /// SetupUserOptions sets both.
        /// </summary>
        string selectedUserProfilePicture;
        string selectedUserUsername;
        Guid selectedUserId;
        /// <summary>
        /// The profile of the subscription whose drawer is open. ShowUnsubscribeDrawer stores it so
        /// that Unsubscribe knows which rows to mark, and Unsubscribe clears it afterwards.
        /// </summary>
        Guid? UnsubscribedUserId = null;
        /// <summary>
        /// Starts as AlphabeticalIncreasing, which matches the Username ordering that
        /// OnInitializedAsync applies to the fetched subscriptions.
        /// </summary>
        SubscriptionSort subscriptionSort = SubscriptionSort.AlphabeticalIncreasing;
        /// <summary>
        /// Zero until SetTabsCount runs after the first render, so the first render has no tab
        /// header. Above 3, the tabs get scrollable styling.
        /// </summary>
        int totalTabCount;
        /// <summary>
        /// Set once the data has loaded. OnAfterRenderAsync clears it and asks the carousel to
        /// recompute its height one time.
        /// </summary>
        bool toUpdateSwiperHeight;

        /// <summary>
        /// Device safe-area top inset, read in OnInitializedAsync and applied as the container's
        /// top margin.
        /// </summary>
        double headerTopPadding;

        /// <summary>
        /// Builds the markup by hand. Each helper is wrapped in its own region so its sequence
        /// numbers can restart at 0. Each optional slide keeps a fixed region number, so switching
        /// one flag does not shift the sequence numbers of its neighbours during diffing.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "metric-main-container");
            // Formatted with the invariant culture so the CSS always gets a dot as the decimal
            // mark: 20.5 becomes "20.5px" even where the UI culture writes 20,5.
            builder.AddAttribute(2, "style", "margin-top: " + headerTopPadding.ToString(CultureInfo.InvariantCulture) + "px");

            builder.OpenRegion(3);
            RenderHeader(builder);
            builder.CloseRegion();

            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "swiper swiper-container");
            builder.AddElementReferenceCapture(6, value => swiperRef = value);
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "swiper-wrapper");

            // Slides are added in a fixed order: followers, gifters, subscribers, purchasers,
            // subscriptions, following. RenderHeader counts tabs with the same conditions in the
            // same order, so each tab's index lands on its own slide.
            builder.OpenRegion(9);
            RenderFollowersSlide(builder);
            builder.CloseRegion();

            if (ShowGifters)
            {
                builder.OpenRegion(10);
                RenderGiftersSlide(builder);
                builder.CloseRegion();
            }

            if (ShowSubscribers && userProvider.SubscriptionActivated)
            {
                builder.OpenRegion(11);
                RenderSubscribersSlide(builder);
                builder.CloseRegion();
            }

            if (ShowPurchasers)
            {
                builder.OpenRegion(12);
                RenderPurchasersSlide(builder);
                builder.CloseRegion();
            }

            if (ShowSubscriptions && userProvider.SubscriptionActivated)
            {
                builder.OpenRegion(13);
                RenderSubscriptionsSlide(builder);
                builder.CloseRegion();
            }

            builder.OpenRegion(14);
            RenderFollowingSlide(builder);
            builder.CloseRegion();

            // Closes the swiper wrapper, the swiper container and the main container, in that
            // order.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenRegion(15);
            RenderUserOptions(builder);
            builder.CloseRegion();

            // The drawer exists only when the subscriptions slide does. Its success callback runs
            // Unsubscribe, which updates the local rows.
            if (ShowSubscriptions && userProvider.SubscriptionActivated)
            {
                builder.OpenComponent<UnsubscribeDrawer>(16);
                builder.AddAttribute(17, "OnUnsubscribeSuccessfully", EventCallback.Factory.Create(this, Unsubscribe));
                builder.AddComponentReferenceCapture(18, value => unsubscribeDrawerRef = (UnsubscribeDrawer)value);
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Draws the back button and the username. Once totalTabCount is above zero, it also draws
        /// one tab per rendered slide, counting positions as it goes and storing them in the index
        /// fields.
        /// </summary>
        private void RenderHeader(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "header-container");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "header");
            builder.OpenElement(4, "div");
            // The click handler sits on a wrapping div that calls GoBack; the BackButton itself is
            // given IsButton false.
            builder.AddAttribute(5, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, GoBack));
            builder.OpenComponent<Renvalin.Components.BackButton.BackButton>(6);
            builder.AddAttribute(7, "IconName", "chevron");
            builder.AddAttribute(8, "IconColor", "black");
            builder.AddAttribute(9, "IsButton", false);
            builder.CloseComponent();
            builder.CloseElement();
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "fs-15 fw-600");
            builder.AddContent(12, Username);
            builder.CloseElement();
            builder.AddMarkupContent(13, "<div style=\"width:40px;\"></div>");
            builder.CloseElement();

            if (totalTabCount > 0)
            {
                builder.OpenElement(14, "div");
                builder.AddAttribute(15, "class", "following-tabs " + (totalTabCount > 3 ? "tabs-scrollable" : ""));
                builder.AddAttribute(16, "id", "tab");
                builder.OpenElement(17, "ul");
                builder.AddAttribute(18, "class", "nav nav-tabs nav-fill " + (totalTabCount > 3 ? "nav-scrollable" : ""));

                // Example: with ShowGifters and ShowPurchasers on and subscribers and
                // subscriptions off, the tabs get the indexes follower 0, gifter 1, purchaser 2
                // and following 3.
                int currentTabIndex = 0;
                builder.OpenRegion(19);
                // Tab counts come from the full lists, so they stay the same while a search
                // filters the slide. The singular key is used only for a count of exactly 1, so 0
                // shows the plural.
                RenderTab(builder, "follower-tab", "follower", 0, FollowerList.Count,
                    FollowerList.Count == 1 ? Localizer["ProfileMetricsList.Follower"] : Localizer["ProfileMetricsList.Followers"]);
                builder.CloseRegion();
                currentTabIndex++;

                if (ShowGifters)
                {
                    gifterIndex = currentTabIndex;
                    builder.OpenRegion(20);
                    RenderTab(builder, "gifter-tab", "gifter", gifterIndex, GiftersList.Count,
                        GiftersList.Count == 1 ? Localizer["ProfileMetricsList.Gifter"] : Localizer["ProfileMetricsList.Gifters"]);
                    builder.CloseRegion();
                    currentTabIndex++;
                }

                if (ShowSubscribers && userProvider.SubscriptionActivated)
                {
                    subscriberIndex = currentTabIndex;
                    builder.OpenRegion(21);
                    RenderTab(builder, "subscriber-tab", "subscriber", subscriberIndex, SubscribersList.Count,
                        SubscribersList.Count == 1 ? Localizer["ProfileMetricsList.Subscriber"] : Localizer["ProfileMetricsList.Subscribers"]);
                    builder.CloseRegion();
                    currentTabIndex++;
                }

                if (ShowPurchasers)
                {
                    purchaserIndex = currentTabIndex;
                    builder.OpenRegion(22);
                    RenderTab(builder, "purchaser-tab", "purchaser", purchaserIndex, PurchasersList.Count,
                        PurchasersList.Count == 1 ? Localizer["ProfileMetricsList.Purchaser"] : Localizer["ProfileMetricsList.Purchasers"]);
                    builder.CloseRegion();
                    currentTabIndex++;
                }

                if (ShowSubscriptions && userProvider.SubscriptionActivated)
                {
                    subscriptionIndex = currentTabIndex;
                    builder.OpenRegion(23);
                    RenderTab(builder, "subscription-tab", "subscription", subscriptionIndex, SubscriptionList.Count,
                        SubscriptionList.Count == 1 ? Localizer["ProfileMetricsList.Subscription"] : Localizer["ProfileMetricsList.Subscriptions"]);
                    builder.CloseRegion();
                    currentTabIndex++;
                }

                // Following is always the last slide, so its index equals the number of tabs
                // before it. Its label uses a single key whatever the count.
                followingIndex = currentTabIndex;
                builder.OpenRegion(24);
                RenderTab(builder, "following-tab", "following", followingIndex, FollowingList.Count,
                    Localizer["ProfileMetricsList.Following"]);
                builder.CloseRegion();
                currentTabIndex++;

                builder.CloseElement();
                builder.CloseElement();
            }

            builder.CloseElement();
        }

        /// <summary>
        /// Renders one tab button. The click lambda captures this call's slideIndex, so each tab
        /// keeps the index it was drawn with until the next render.
        /// </summary>
        private void RenderTab(RenderTreeBuilder builder, string tabId, string controls, int slideIndex, int count, string label)
        {
            builder.OpenElement(0, "li");
            builder.AddAttribute(1, "class", "list-item nav-item " + (totalTabCount > 3 ? "list-item-min-width" : ""));
            builder.OpenElement(2, "button");
            builder.AddAttribute(3, "class", "nav-link fs-13");
            builder.AddAttribute(4, "id", tabId);
            builder.AddAttribute(5, "data-bs-toggle", "tab");
            builder.AddAttribute(6, "data-bs-target", "#carousel");
            builder.AddAttribute(7, "data-bs-slide-to", slideIndex);
            builder.AddAttribute(8, "type", "button");
            builder.AddAttribute(9, "role", "tab");
            builder.AddAttribute(10, "aria-controls", controls);
            builder.AddAttribute(11, "aria-selected", "true");
            builder.AddAttribute(12, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => SetActiveSlide(slideIndex)));
            builder.AddContent(13, count);
            builder.AddContent(14, " ");
            builder.AddContent(15, label);
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Renders a search input wired to the given filter through oninput, so the filter runs on
        /// every keystroke. A null style leaves the style attribute out, because Blazor omits
        /// attributes whose value is null.
        /// </summary>
        private void RenderSearch(RenderTreeBuilder builder, Action<ChangeEventArgs> onInput, string style)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "search");
            builder.AddAttribute(2, "style", style);
            builder.OpenElement(3, "input");
            builder.AddAttribute(4, "type", "text");
            builder.AddAttribute(5, "enterkeyhint", "done");
            builder.AddAttribute(6, "class", "form-control searchinput fs-15 fw-400");
            builder.AddAttribute(7, "placeholder", (string)Localizer["ProfileMetricsList.Search"]);
            builder.AddAttribute(8, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, onInput));
            builder.AddAttribute(9, "spellcheck", "false");
            builder.AddAttribute(10, "autocomplete", "false");
            builder.AddAttribute(11, "autocorrect", "off");
            builder.AddAttribute(12, "autocapitalize", "none");
            builder.CloseElement();
            builder.OpenElement(13, "img");
            builder.AddAttribute(14, "src", ImagesPath + "icons/search.svg");
            builder.AddAttribute(15, "class", "search-icon");
            builder.AddAttribute(16, "alt", "search");
            // In right-to-left layouts the search icon is mirrored horizontally.
            builder.AddAttribute(17, "style", dir == "ltr" ? "" : " transform: scaleX(-1)");
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Shows the given picture, or the bundled default image when the string is null or empty.
        /// </summary>
        private static void RenderAvatar(RenderTreeBuilder builder, string profilePicture)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "avatar-container");
            if (!string.IsNullOrEmpty(profilePicture))
            {
                builder.OpenElement(2, "img");
                builder.AddAttribute(3, "class", "avatar-image");
                builder.AddAttribute(4, "src", profilePicture);
                builder.CloseElement();
            }
            else
            {
                builder.AddMarkupContent(5, "<div class=\"profile-photo-default\"><img class=\"avatar-image\" src=\"" + ImagesPath
                    + "icons/default-user-image.svg\" alt=\"default-user-image\"></div>");
            }
            builder.CloseElement();
        }

        /// <summary>
        /// Renders a clickable row: avatar, username and full name, then optional trailing content
        /// such as follow buttons or a Milz amount. A click anywhere on the row opens that profile
        /// and records tabIndex as the tab to return to. Trailing controls that must not open the
        /// profile stop the click's propagation.
        /// </summary>
        private void RenderUserRow(RenderTreeBuilder builder, Guid id, bool isCelebrity, string profilePicture,
        string username, string fullName, int tabIndex, Action<RenderTreeBuilder> renderTrailing)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "main-container");
            builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => NavigateToProfile(isCelebrity, id, tabIndex)));

            builder.OpenRegion(3);
            RenderAvatar(builder, profilePicture);
            builder.CloseRegion();

            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "follow-container");
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "follow-name");
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "follow-username");
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "fs-13 fw-600");
            builder.AddContent(12, username);
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "class", "fs-12 mid-gray");
            builder.AddContent(15, fullName);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // Subscriber rows pass null here and get no trailing content.
            if (renderTrailing != null)
            {
                builder.OpenRegion(16);
                renderTrailing(builder);
                builder.CloseRegion();
            }

            builder.CloseElement();
        }

        /// <summary>
        /// Shows nothing on the signed-in user's own row. Otherwise NotFollowing gives a follow
        /// button, Following gives an unfollow button and Requested gives a static label. Any other
        /// status leaves the container empty.
        /// </summary>
        private void RenderFollowButtons(RenderTreeBuilder builder, UserConnectionDetailDto item)
        {
            if (item.Id == userProvider.ProfileId)
            {
                return;
            }

            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "buttons-container");
            if (item.Status == FollowStatus.NotFollowing)
            {
                builder.OpenElement(2, "button");
                builder.AddAttribute(3, "class", "btn btn-primary fs-13");
                builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => FollowOrUnfollow(item.Id, item.IsCelebrity, false)));
                // Stops the click from reaching the row's onclick, so pressing the button does not
                // also open the profile.
                builder.AddEventStopPropagationAttribute(5, "onclick", true);
                builder.AddContent(6, (string)Localizer["ProfileMetricsList.FollowButton"]);
                builder.CloseElement();
            }
            else if (item.Status == FollowStatus.Requested)
            {
                builder.AddMarkupContent(7, "<div class=\"fs-13 fw-600\">Requested</div>");
            }
            else if (item.Status == FollowStatus.Following)
            {
                builder.OpenElement(8, "button");
                builder.AddAttribute(9, "class", "btn btn-gray fs-13");
                builder.AddAttribute(10, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => FollowOrUnfollow(item.Id, item.IsCelebrity, true)));
                builder.AddEventStopPropagationAttribute(11, "onclick", true);
                builder.AddContent(12, (string)Localizer["ProfileMetricsList.FollowingButton"]);
                builder.CloseElement();
            }
            builder.CloseElement();
        }

        /// <summary>
        /// Takes the amount as object so both gifter and purchaser totals can be passed. The amount
        /// is rendered as text, followed by the unit.
        /// </summary>
        private static void RenderMilzAmount(RenderTreeBuilder builder, object amount)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "milz-amount-container");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "fs-13 fw-600");
            builder.AddContent(4, amount);
            builder.AddContent(5, " Milz");
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Renders the image, a localized title and an optional paragraph for an empty list. The
        /// paragraph's keys depend on whether ProfileId is the signed-in user's own profile.
        /// </summary>
        private void RenderEmptyState(RenderTreeBuilder builder, string imageName, string titleKey,
        string[] ownProfileTextKeys, string[] otherProfileTextKeys)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "no-data-container");
            builder.AddMarkupContent(2, "<div class=\"no-data-image-container\"><img src=\"" + ImagesPath + imageName
                + "\" class=\"no-data-icon\"></div>");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "fs-24 fw-600 lh-28");
            builder.AddContent(5, (string)Localizer[titleKey]);
            builder.CloseElement();

            // The keys are localized and joined with single spaces into one paragraph. An empty
            // array, which the subscriptions slide passes for other profiles, leaves only the
            // title.
            var textKeys = ProfileId == userProvider.ProfileId ? ownProfileTextKeys : otherProfileTextKeys;
            if (textKeys.Length > 0)
            {
                builder.OpenElement(6, "div");
                builder.AddAttribute(7, "class", "fs-13 mid-gray lh-16");
                builder.AddContent(8, string.Join(" ", textKeys.Select(key => (string)Localizer[key])));
                builder.CloseElement();
            }
            builder.CloseElement();
        }

        /// <summary>
        /// The search box appears whenever the full list has items, even if the current search
        /// matches none. The empty state appears only after loading, and only when the full list is
        /// empty.
        /// </summary>
        private void RenderFollowersSlide(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "swiper-slide");
            if (FollowerList != null && FollowerList.Count > 0)
            {
                builder.OpenRegion(2);
                RenderSearch(builder, SearchFollower, null);
                builder.CloseRegion();

                if (FollowerListToDisplay != null && FollowerListToDisplay.Count > 0)
                {
                    foreach (var item in FollowerListToDisplay)
                    {
                        // Rows carry no key, so Blazor's diff matches them by position when a
                        // search changes the list. Follower rows pass 0 as the return tab, which
                        // is the followers slide's fixed position.
                        builder.OpenRegion(3);
                        RenderUserRow(builder, item.Id, item.IsCelebrity, item.ProfilePicture, item.Username, item.FullName, 0,
                            rowBuilder => RenderFollowButtons(rowBuilder, item));
                        builder.CloseRegion();
                    }
                }
            }
            else if (loadedData)
            {
                builder.OpenRegion(4);
                RenderEmptyState(builder, "user-plus.svg", "ProfileMetricsList.Followers",
                    new[] { "ProfileMetricsList.EmptyFollowersText" },
                    new[] { "ProfileMetricsList.EmptyFollowersPrompt" });
                builder.CloseRegion();
            }
            builder.CloseElement();
        }

        /// <summary>
        /// Each row shows the gifter's MLZTotal as a Milz amount and returns to gifterIndex.
        /// </summary>
        private void RenderGiftersSlide(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "swiper-slide");
            if (GiftersList != null && GiftersList.Count > 0)
            {
                builder.OpenRegion(2);
                RenderSearch(builder, SearchGifter, null);
                builder.CloseRegion();

                foreach (var item in GiftersListToDisplay)
                {
                    builder.OpenRegion(3);
                    RenderUserRow(builder, item.Id, item.IsCelebrity, item.ProfilePicture, item.Username, item.FullName, gifterIndex,
                        rowBuilder => RenderMilzAmount(rowBuilder, item.MLZTotal));
                    builder.CloseRegion();
                }
            }
            else if (loadedData)
            {
                builder.OpenRegion(4);
                RenderEmptyState(builder, "user-plus.svg", "ProfileMetricsList.Gifters",
                    new[] { "ProfileMetricsList.EmptyGiftersText" },
                    new[] { "ProfileMetricsList.EmptyGiftersPrompt" });
                builder.CloseRegion();
            }
            builder.CloseElement();
        }

        /// <summary>
        /// Subscriber rows have no trailing content and return to subscriberIndex.
        /// </summary>
        private void RenderSubscribersSlide(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "swiper-slide");
            if (SubscribersList != null && SubscribersList.Count > 0)
            {
                builder.OpenRegion(2);
                RenderSearch(builder, SearchSubscriber, null);
                builder.CloseRegion();

                foreach (var item in SubscribersListToDisplay)
                {
                    builder.OpenRegion(3);
                    RenderUserRow(builder, item.Id, item.IsCelebrity, item.ProfilePicture, item.Username, item.FullName, subscriberIndex, null);
                    builder.CloseRegion();
                }
            }
            else if (loadedData)
            {
                builder.OpenRegion(4);
                RenderEmptyState(builder, "user-plus.svg", "ProfileMetricsList.Subscribers",
                    new[] { "ProfileMetricsList.EmptySubscribersTextL1", "ProfileMetricsList.EmptySubscribersTextL2" },
                    new[] { "ProfileMetricsList.EmptySubscribersPrompt" });
                builder.CloseRegion();
            }
            builder.CloseElement();
        }

        /// <summary>
        /// Uses the same layout as the gifters slide, with PurchasedTotal as the amount and
        /// purchaserIndex as the return tab.
        /// </summary>
        private void RenderPurchasersSlide(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "swiper-slide");
            if (PurchasersList != null && PurchasersList.Count > 0)
            {
                builder.OpenRegion(2);
                RenderSearch(builder, SearchPurchaser, null);
                builder.CloseRegion();

                foreach (var item in PurchasersListToDisplay)
                {
                    builder.OpenRegion(3);
                    RenderUserRow(builder, item.Id, item.IsCelebrity, item.ProfilePicture, item.Username, item.FullName, purchaserIndex,
                        rowBuilder => RenderMilzAmount(rowBuilder, item.PurchasedTotal));
                    builder.CloseRegion();
                }
            }
            else if (loadedData)
            {
                builder.OpenRegion(4);
                RenderEmptyState(builder, "user-plus.svg", "ProfileMetricsList.Purchasers",
                    new[] { "ProfileMetricsList.EmptyPurchasersTextL1", "ProfileMetricsList.EmptyPurchasersTextL2" },
                    new[] { "ProfileMetricsList.EmptyPurchasersPromptL1", "ProfileMetricsList.EmptyPurchasersPromptL2" });
                builder.CloseRegion();
            }
            builder.CloseElement();
        }

        /// <summary>
        /// Adds sort chips under the search box, and the rows use RenderSubscriptionRow instead of
        /// the shared user row. A chip is highlighted when the current sort is either direction of
        /// its kind.
        /// </summary>
        private void RenderSubscriptionsSlide(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "swiper-slide");
            if (SubscriptionList != null && SubscriptionList.Count > 0)
            {
                builder.OpenRegion(2);
                RenderSearch(builder, SearchSubscription, "margin-bottom:6px;");
                builder.CloseRegion();

                builder.OpenElement(3, "div");
                builder.AddAttribute(4, "class", "filter-chips-container");

                builder.OpenRegion(5);
                RenderSortChip(builder, "Alphabetical", "ProfileMetricsList.AToZ",
                    subscriptionSort == SubscriptionSort.AlphabeticalDecreasing || subscriptionSort == SubscriptionSort.AlphabeticalIncreasing);
                builder.CloseRegion();
                builder.AddContent(6, " ");
                builder.OpenRegion(7);
                RenderSortChip(builder, "Latest", "ProfileMetricsList.Latest",
                    subscriptionSort == SubscriptionSort.LatestDecreasing || subscriptionSort == SubscriptionSort.LatestIncreasing);
                builder.CloseRegion();
                builder.AddContent(8, " ");
                builder.OpenRegion(9);
                // The price chip uses the Lowest label key. Its selection string "Price" must
                // match the one that SelectSubscriptionSort tests.
                RenderSortChip(builder, "Price", "ProfileMetricsList.Lowest",
                    subscriptionSort == SubscriptionSort.PriceDecreasing || subscriptionSort == SubscriptionSort.PriceIncreasing);
                builder.CloseRegion();

                builder.CloseElement();

                foreach (var item in SubscriptionListToDisplay)
                {
                    builder.OpenRegion(10);
                    RenderSubscriptionRow(builder, item);
                    builder.CloseRegion();
                }
            }
            else if (loadedData)
            {
                builder.OpenRegion(11);
                RenderEmptyState(builder, "subscription-card.svg", "ProfileMetricsList.Subscriptions",
                    new[] { "ProfileMetricsList.EmptySubscriptionsText" },
                    new string[0]);
                builder.CloseRegion();
            }
            builder.CloseElement();
        }

        /// <summary>
        /// The selection string is passed unchanged to SelectSubscriptionSort, which compares it
        /// with literal names, so it must be "Alphabetical", "Latest" or "Price". The icon switches
        /// between the green and black sort images with the selected state.
        /// </summary>
        private void RenderSortChip(RenderTreeBuilder builder, string selection, string labelKey, bool selected)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "filter-chip " + (selected ? "selected" : ""));
            builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => SelectSubscriptionSort(selection)));
            builder.AddContent(3, (string)Localizer[labelKey]);
            builder.AddContent(4, " ");
            builder.OpenElement(5, "img");
            builder.AddAttribute(6, "src", ImagesPath + (selected ? "icons/sort-green.svg" : "icons/sort-black.svg"));
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Each subscription row opens its target as a creator profile and returns to
        /// subscriptionIndex. The second line shows the expiry date in a RenewsOn or ExpiresOn
        /// localized format, chosen by AutoRenewal.
        /// </summary>
        private void RenderSubscriptionRow(RenderTreeBuilder builder, SubscriptionDetailsDto item)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "subscription-main-container");
            builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => NavigateToProfile(true, item.ProfileId, subscriptionIndex)));

            builder.OpenRegion(3);
            RenderAvatar(builder, item.ProfilePicture);
            builder.CloseRegion();

            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "follow-container subscription-container");
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "subscription-info");
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "fs-13 fw-600 lh-16 subscription-username");
            builder.AddContent(10, item.Username);
            builder.CloseElement();
            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "class", "fs-12 mid-gray lh-16");
            // The localized text serves as a composite format string whose first placeholder
            // receives the formatted ExpiryDate. ExpiryDate must have a value here, since .Value
            // is read.
            builder.AddContent(13, string.Format(
                Localizer[item.AutoRenewal ? "ProfileMetricsList.RenewsOn" : "ProfileMetricsList.ExpiresOn"],
                item.ExpiryDate.Value.ToString("dd/MM/yyyy")));
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenElement(14, "div");
            builder.AddAttribute(15, "class", "fs-13 fw-600 lh-16 mid-gray");
            builder.AddContent(16, item.PricePerMonth);
            builder.AddContent(17, " Milz");
            builder.CloseElement();
            builder.CloseElement();

            // Only auto-renewing subscriptions get an Unsubscribe action. Once Unsubscribe sets
            // AutoRenewal to false, the row loses this action and switches to the ExpiresOn text.
            if (item.AutoRenewal)
            {
                builder.OpenElement(18, "div");
                builder.AddAttribute(19, "class", "milz-amount-container");
                builder.OpenElement(20, "div");
                builder.AddAttribute(21, "class", "text-button");
                builder.AddAttribute(22, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e =>
                    ShowUnsubscribeDrawer(item.ProfileId, item.ProfilePicture, item.Username, item.ExpiryDate.Value)));
                // Keeps the Unsubscribe click from also triggering the row's profile navigation.
                builder.AddEventStopPropagationAttribute(23, "onclick", true);
                builder.AddContent(24, (string)Localizer["ProfileMetricsList.Unsubscribe"]);
                builder.CloseElement();
                builder.CloseElement();
            }

            builder.CloseElement();
        }

        /// <summary>
        /// Mirrors the followers slide, with follow buttons on each row and followingIndex as the
        /// return tab.
        /// </summary>
        private void RenderFollowingSlide(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "swiper-slide");
            if (FollowingList != null && FollowingList.Count > 0)
            {
                builder.OpenRegion(2);
                RenderSearch(builder, SearchFollowing, null);
                builder.CloseRegion();

                foreach (var item in FollowingListToDisplay)
                {
                    builder.OpenRegion(3);
                    RenderUserRow(builder, item.Id, item.IsCelebrity, item.ProfilePicture, item.Username, item.FullName, followingIndex,
                        rowBuilder => RenderFollowButtons(rowBuilder, item));
                    builder.CloseRegion();
                }
            }
            else if (loadedData)
            {
                builder.OpenRegion(4);
                RenderEmptyState(builder, "user-plus.svg", "ProfileMetricsList.Following",
                    new[] { "ProfileMetricsList.EmptyFollowingText" },
                    new[] { "ProfileMetricsList.EmptyFollowingTextPrompt" });
                builder.CloseRegion();
            }
            builder.CloseElement();
        }

        /// <summary>
        /// Builds the bottom options sheet for a selected user, showing the picture and username
        /// from the selected* fields. The sheet and its close button are captured and passed to the
        /// carousel initializer. The static backdrop keeps taps outside the sheet from closing it.
        /// </summary>
        private void RenderUserOptions(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "offcanvas offcanvas-bottom bg-contrast");
            builder.AddAttribute(2, "data-bs-backdrop", "static");
            builder.AddAttribute(3, "tabindex", "-1");
            builder.AddAttribute(4, "id", "offcanvasFollowingFollowersBottomOptions");
            builder.AddAttribute(5, "aria-labelledby", "offcanvasBottomLabel");
            builder.AddElementReferenceCapture(6, value => offcanvasRef = value);

            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "offcanvas-header");
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "bottom-menu-header");
            builder.OpenElement(11, "button");
            builder.AddAttribute(12, "class", "bottom-menu-close-button");
            builder.AddAttribute(13, "data-bs-dismiss", "offcanvas");
            builder.AddAttribute(14, "aria-label", "Close");
            builder.AddAttribute(15, "id", "btnFollowingFollowersClose");
            builder.AddElementReferenceCapture(16, value => closeButton = value);
            builder.AddMarkupContent(17, "<svg width=\"35\" height=\"4\" viewBox=\"0 0 35 4\" fill=\"none\" xmlns=\"http://www.w3.org/2000/svg\">"
                + "<rect width=\"35\" height=\"4\" rx=\"2\" fill=\"#D5FFF6\"></rect></svg>");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(18, "div");
            builder.AddAttribute(19, "class", "offcanvas-body");
            builder.OpenElement(20, "div");
            builder.AddAttribute(21, "class", "user-option-avatar-container");
            builder.OpenElement(22, "img");
            builder.AddAttribute(23, "class", "user-option-avatar");
            builder.AddAttribute(24, "src", selectedUserProfilePicture);
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenElement(25, "div");
            builder.AddAttribute(26, "class", "fs-13 fw-600 surface text-center");
            builder.AddContent(27, selectedUserUsername);
            builder.CloseElement();

            builder.OpenRegion(28);
            RenderMenuOption(builder, ReportComment, "megaphone", "ProfileMetricsList.Report");
            builder.CloseRegion();
            builder.OpenRegion(29);
            RenderMenuOption(builder, MuteUser, "eye-hidden", "ProfileMetricsList.Mute");
            builder.CloseRegion();

            builder.AddMarkupContent(30, "<div class=\"bottom-menu-option\"></div>");
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Each option runs its handler and, through data-bs-dismiss, also closes the sheet.
        /// </summary>
        private void RenderMenuOption(RenderTreeBuilder builder, Func<Task> onClick, string iconClass, string labelKey)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "bottom-menu-option");
            builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
            builder.AddAttribute(3, "data-bs-dismiss", "offcanvas");
            builder.AddMarkupContent(4, "<div class=\"bottom-menu-icon " + iconClass + "\"></div>");
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "fs-15 fw-400 mid-green");
            builder.AddContent(7, (string)Localizer[labelKey]);
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// On the first render it sets up the tabs, imports the JavaScript module, chooses the
        /// opening slide and starts the carousel. On any render, a pending height update is sent
        /// once both the module and the swiper exist.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                // Must run before the switch below, because the switch reads the index fields this
                // assigns.
                SetTabsCount();

                module = await JS.InvokeAsync<IJSObjectReference>("import",
                "./_content/Renvalin.Pages.Maui/MyProfile/FollowersAndFollowing.razor.js");

                objRef = DotNetObjectReference.Create(this);
                
                // Followers open when nothing is chosen. Example: with only gifters enabled,
                // "Gifter" resolves to gifterIndex 1. SetTabsCount does not assign followingIndex,
                // so "Following" reads the value RenderHeader stored when it last drew the tabs.
                int activeTab = 0;

                if(ActiveTabChoice != null){
                    activeTab = (int) ActiveTabChoice;
                }else{
                    switch(FollowerOrFollowingChoice){
                        case "Follower":
                            activeTab = 0;
                            break;
                        case "Following":
                            activeTab = followingIndex;
                            break;
                        case "Gifter":
                            activeTab = gifterIndex;
                            break;
                        case "Subscriber":
                            activeTab = subscriberIndex;
                            break;
                        case "Subscription":
                            activeTab = subscriptionIndex;
                            break;
                        default:
                            activeTab = 0;
                            break;
                    }
                }

                // Passes the captured element references, the .NET callback object and the opening
                // slide index to the script.
                await module.InvokeVoidAsync("initializeCarousel", swiperRef, objRef, offcanvasRef, closeButton,
                activeTab);
            }
            if (toUpdateSwiperHeight && module != null && swiperRef != null)
            {
                // Cleared before the await, so a render triggered meanwhile does not send the
                // update again. If the module is not loaded yet, the flag stays set and a later
                // render retries.
                toUpdateSwiperHeight = false;
                await module.InvokeVoidAsync("updateAutoHeight", swiperRef);
            }
        }

        /// <summary>
        /// Loads the subscriptions map, the safe-area inset and each enabled list, one request
        /// after another. Each list request asks for page 1 with int.MaxValue as the page size, so
        /// the whole list arrives in one response. A failed request leaves its list empty, and
        /// loadedData is set regardless, so that slide shows its empty state.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            Subscriptions = await subscriptionState.GetSubscriptions();

            headerTopPadding = statusBarService.GetSafeAreaTop();

            var resultFollowers = await fanAPI.GetFollowersByProfileId(new UserConnectionListInputDto()
                {
                    PageNumber = 1,
                    PageSize = int.MaxValue,
                    ProfileId = ProfileId
                });

            // ToList gives the display list its own list object, so filtering it never changes
            // FollowerList, while the item objects stay shared.
            if (resultFollowers.IsSuccess)
            {
                FollowerList = resultFollowers.Result.Items.ToList();
                FollowerListToDisplay = FollowerList.ToList();
            }

            var resultFollowing = await fanAPI.GetPagedFollowingsByProfileId(new UserConnectionListInputDto()
            {
                PageNumber = 1,
                PageSize = int.MaxValue,
                ProfileId = ProfileId
            });

            if (resultFollowing.IsSuccess)
            {
                FollowingList = resultFollowing.Result.Items.ToList();
                FollowingListToDisplay = FollowingList.ToList();
            }

            if (ShowGifters)
            {
                var resultGifters = await fanAPI.GetGiftersListAsync(new Renvalin.FanGateway.Contracts.Gift.Requests.GiftersListInputDto()
                    {
                        PageNumber = 1,
                        PageSize = int.MaxValue
                    });

                if (resultGifters.IsSuccess)
                {
                    GiftersList = resultGifters.Result.Items.ToList();
                    GiftersListToDisplay = GiftersList.ToList();
                }
            }
            if (ShowPurchasers)
            {
                var resultPurchasers = await fanAPI.GetPurchasersListAsync(new ContentPurchaserListInputDto()
                    {
                        PageNumber = 1,
                        PageSize = int.MaxValue,
                    });

                if (resultPurchasers.IsSuccess)
                {
                    PurchasersList = resultPurchasers.Result.Items.ToList();
                    PurchasersListToDisplay = PurchasersList.ToList();
                }
            }
            // Only the follower and following requests carry ProfileId; the gifter, purchaser,
            // subscriber and subscription requests send none.
            if (ShowSubscribers && userProvider.SubscriptionActivated)
            {
                var resultSubscribers = await fanAPI.GetPagedSubscribersByProfileId(new UserConnectionListInputDto()
                    {
                        PageNumber = 1,
                        PageSize = int.MaxValue,
                    });

                if (resultSubscribers.IsSuccess)
                {
                    SubscribersList = resultSubscribers.Result.Items.ToList();
                    SubscribersListToDisplay = SubscribersList.ToList();
                }
            }
            if (ShowSubscriptions && userProvider.SubscriptionActivated)
            {
                var resultSubscriptions = await fanAPI.GetPagedSubscriptionsByProfileId(new SubscriptionsListInputDto()
                    {
                        PageNumber = 1,
                        PageSize = int.MaxValue,
                    });

                if (resultSubscriptions.IsSuccess)
                {
                    SubscriptionList = resultSubscriptions.Result.Items.ToList();
                    // Sorted by Username ascending to match the initial subscriptionSort value.
                    SubscriptionList = SubscriptionList.OrderBy(a => a.Username).ToList();
                    SubscriptionListToDisplay = SubscriptionList.ToList();
                }
            }

            // Marks the data as loaded for the empty states and for one carousel height update,
            // then requests a render, which in turn runs OnAfterRenderAsync.
            loadedData = true;
            toUpdateSwiperHeight = true;
            StateHasChanged();
        }

        /// <summary>
        /// Keeps rows whose FullName or Username contains the typed text, ignoring case under
        /// invariant rules. A null value restores a copy of the full list, and an empty string also
        /// matches every row. The component re-renders after the event handler returns.
        /// </summary>
        private void SearchFollowing(ChangeEventArgs args)
        {
            if (args.Value != null)
            {
                FollowingListToDisplay = FollowingList.Where(following => following.FullName.Contains(args.Value.ToString(), StringComparison.InvariantCultureIgnoreCase) ||
                following.Username.Contains(args.Value.ToString(), StringComparison.InvariantCultureIgnoreCase)).ToList();
            }
            else
            {
                FollowingListToDisplay = FollowingList.ToList();
            }
        }

        /// <summary>
        /// Applies the same filter as SearchFollowing to the followers.
        /// </summary>
        private void SearchFollower(ChangeEventArgs args)
        {
            if (args.Value != null)
            {
                FollowerListToDisplay = FollowerList.Where(follower => follower.FullName.Contains(args.Value.ToString(),
                StringComparison.InvariantCultureIgnoreCase) || follower.Username.Contains(args.Value.ToString(),
                StringComparison.InvariantCultureIgnoreCase)).ToList();
            }
            else
            {
                FollowerListToDisplay = FollowerList.ToList();
            }
        }

        /// <summary>
        /// Applies the same filter to the gifters, always starting again from the full GiftersList.
        /// </summary>
        private void SearchGifter(ChangeEventArgs args)
        {
            if (args.Value != null)
            {
                GiftersListToDisplay = GiftersList.Where(follower => follower.FullName.Contains(args.Value.ToString(), 
                StringComparison.InvariantCultureIgnoreCase) || follower.Username.Contains(args.Value.ToString(), 
                StringComparison.InvariantCultureIgnoreCase)).ToList();
            }
            else
            {
                GiftersListToDisplay = GiftersList.ToList();
            }
        }

        /// <summary>
        /// Applies the same filter to the subscribers.
        /// </summary>
        private void SearchSubscriber(ChangeEventArgs args)
        {

            if (args.Value != null)
            {
                SubscribersListToDisplay = SubscribersList.Where(follower => follower.FullName.Contains(args.Value.ToString(), 
                StringComparison.InvariantCultureIgnoreCase) || follower.Username.Contains(args.Value.ToString(), 
                StringComparison.InvariantCultureIgnoreCase)).ToList();
            }
            else
            {
                SubscribersListToDisplay = SubscribersList.ToList();
            }
        }

        /// <summary>
        /// Applies the same filter to the purchasers.
        /// </summary>
        private void SearchPurchaser(ChangeEventArgs args)
        {

            if (args.Value != null)
            {
                PurchasersListToDisplay = PurchasersList.Where(follower => follower.FullName.Contains(args.Value.ToString(), 
                StringComparison.InvariantCultureIgnoreCase) || follower.Username.Contains(args.Value.ToString(), 
                StringComparison.InvariantCultureIgnoreCase)).ToList();
            }
            else
            {
                PurchasersListToDisplay = PurchasersList.ToList();
            }
        }

        /// <summary>
        /// Filters SubscriptionList, which SortSubscriptions keeps in the chosen order, so the
        /// matches come out already sorted.
        /// </summary>
        private void SearchSubscription(ChangeEventArgs args)
        {
            if (args.Value != null)
            {
                SubscriptionListToDisplay = SubscriptionList.Where(follower => follower.FullName.Contains(args.Value.ToString(), 
                StringComparison.InvariantCultureIgnoreCase) || follower.Username.Contains(args.Value.ToString(), 
                StringComparison.InvariantCultureIgnoreCase)).ToList();
            }
            else
            {
                SubscriptionListToDisplay = SubscriptionList.ToList();
            }
        }

        /// <summary>
        /// Moves the carousel to the tapped tab's slide. Taps made before the module import
        /// completes do nothing.
        /// </summary>
        private async Task SetActiveSlide(int index)
        {
            if (module is not null)
            {
                await module.InvokeVoidAsync("setActiveSlide", swiperRef, index);
            }
        }

        /// <summary>
        /// First replaces the current history entry with the same URL plus currentTab set to
        /// indexOnNavigation, then pushes that URL onto historyState, so the recorded page carries
        /// the tab index. The destination depends on whether the target is the signed-in user: if
        /// so, on userProvider.IsCelebrity, and otherwise on the row's own flag.
        /// </summary>
        private async void NavigateToProfile(bool IsCelebrity, Guid Id, int indexOnNavigation)
        {
            // Example: from a page with no query, indexOnNavigation 2 gives the same path with
            // ?currentTab=2. Because replace is true, no history entry is added.
            Navigation.NavigateTo(Navigation.GetUriWithQueryParameter("currentTab", indexOnNavigation), forceLoad: false, replace : true);
            historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));

            // The signed-in user's own row goes to the owner profile routes, which carry no ID.
            if (Id == userProvider.ProfileId)
            {
                if (userProvider.IsCelebrity)
                {
                    Navigation.NavigateTo("/creator-profile", forceLoad: false, replace: false);
                }
                else
                {
                    Navigation.NavigateTo("/fan-profile-new", forceLoad: false, replace: false);
                }
            }
            else
            {
                if (IsCelebrity)
                {
                    // These paths are relative, so NavigateTo resolves them against the app's base
                    // URI.
                    Navigation.NavigateTo($"creator-profile/{Id}", forceLoad: false, replace: false);
                }
                else
                {
                    Navigation.NavigateTo($"fan-profile-new/{Id}", forceLoad: false, replace: false);
                }
            }
        }

        /// <summary>
        /// Unfollowing a creator the user is subscribed to is refused before any request is sent.
        /// On success, the person's status is flipped locally in both the following and follower
        /// lists, since the same profile can appear in each. The item objects are shared with the
        /// *ToDisplay lists, so the visible rows change too. Any status other than NotFollowing,
        /// including Requested, flips to NotFollowing.
        /// </summary>
        private async void FollowOrUnfollow(Guid ProfileIdToFollow, bool isCreator, bool toUnfollow)
        {
            // This check reads the map loaded once in OnInitializedAsync. Follow requests, and
            // unfollows of non-creators, skip it.
            if (isCreator && toUnfollow && Subscriptions.ContainsKey(ProfileIdToFollow))
            {
                WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject()
                    {
                        AlertMessage = Localizer["Alert.YouCannotUnfollow"],
                        IconToShow = Icon.Exclamation,
                        IsRedBackground = true
                    }));
                return;
            }
            // The same endpoint serves both directions; toUnfollow is used only by the guard
            // above.
            var response = await fanAPI.FollowUnFollowAsync(ProfileIdToFollow);

            if (response.IsSuccess)
            {
                hasMadeChanges = true;

                // The lookups search the full lists rather than the display lists, so rows hidden
                // by an active search are updated too.
                var peopleIfollow = FollowingList.FirstOrDefault(a => a.Id == ProfileIdToFollow);

                if (peopleIfollow != null)
                {
                    if (peopleIfollow.Status == FollowStatus.NotFollowing)
                    {
                        peopleIfollow.Status = FollowStatus.Following;
                    }
                    else
                    {
                        peopleIfollow.Status = FollowStatus.NotFollowing;
                    }
                }

                var peopleFollowMe = FollowerList.FirstOrDefault(a => a.Id == ProfileIdToFollow);

                if (peopleFollowMe != null)
                {
                    if (peopleFollowMe.Status == FollowStatus.NotFollowing)
                    {
                        peopleFollowMe.Status = FollowStatus.Following;
                    }
                    else
                    {
                        peopleFollowMe.Status = FollowStatus.NotFollowing;
                    }
                }

                // Needed because the click lambda returns void: the event's automatic render
                // happens when the lambda returns, before this awaited request completes.
                StateHasChanged();
            }
        }

        /// <summary>
        /// Blurs the status bar through the messenger and stores the user whose details
        /// RenderUserOptions shows. OffcanvasHidden later restores the default status bar.
        /// </summary>
        private void SetupUserOptions(Guid ProfileId, string ProfilePicture, string Username)
        {
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
                {
                    StatusBarColor = StatusBarColorUpdate.Blur
                }));

            selectedUserId = ProfileId;
            selectedUserProfilePicture = ProfilePicture;
            selectedUserUsername = Username;
        }

        /// <summary>
        /// Called from JavaScript through objRef; it resets the status bar to its default color.
        /// </summary>
        [JSInvokable]
        public void OffcanvasHidden()
        {
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
                {
                    StatusBarColor = StatusBarColorUpdate.Default
                }));
        }

        /// <summary>
        /// Copies the subscription's details onto the drawer component, remembers the profile for
        /// Unsubscribe, re-renders and then opens the drawer. The drawer reference exists only when
        /// the subscriptions slide is rendered, which is also the only place this handler is wired
        /// up.
        /// </summary>
        private async Task ShowUnsubscribeDrawer(Guid subscriptionProfileId, string subscriptionProfilePicture,
        string subscriptionUsername, DateTime exipryDate)
        {
            unsubscribeDrawerRef.ProfileId = subscriptionProfileId;
            unsubscribeDrawerRef.ProfilePicture = subscriptionProfilePicture;
            unsubscribeDrawerRef.Username = subscriptionUsername;
            unsubscribeDrawerRef.ExpiryDate = exipryDate;
            UnsubscribedUserId = subscriptionProfileId;
            StateHasChanged();
            await unsubscribeDrawerRef?.ShowDrawer(false);
        }

        /// <summary>
        /// Marks the remembered subscription as no longer auto-renewing in both lists; when both
        /// lists hold the same object, it is simply set twice. Each list must contain a match,
        /// since First is used. The remembered ID is then cleared.
        /// </summary>
        private void Unsubscribe() {
            SubscriptionList.Where(sub => sub.ProfileId == UnsubscribedUserId).First().AutoRenewal = false;
            SubscriptionListToDisplay.Where(sub => sub.ProfileId == UnsubscribedUserId).First().AutoRenewal = false;

            UnsubscribedUserId = null;
        }

        private async Task ReportComment()
        {
        }

        private async Task MuteUser()
        { }

        /// <summary>
        /// Counts followers as one tab and adds one per enabled optional flag, giving each its
        /// position in turn. Example: with only ShowGifters on, gifterIndex becomes 1 and
        /// totalTabCount becomes 2. It then requests a render, which draws the header tabs now that
        /// the count is non-zero.
        /// </summary>
        private void SetTabsCount()
        {
            totalTabCount = 1;
            if (ShowGifters)
            {
                gifterIndex = totalTabCount;
                totalTabCount++;
            }
            if (ShowPurchasers)
            {
                purchaserIndex = totalTabCount;
                totalTabCount++;
            }
            if (ShowSubscribers)
            {
                subscriberIndex = totalTabCount;
                totalTabCount++;
            }
            if (ShowSubscriptions)
            {
                subscriptionIndex = totalTabCount;
                totalTabCount++;
            }
            StateHasChanged();
        }

        /// <summary>
        /// Tells the parent whether anything changed; the navigation itself is left to the parent.
        /// </summary>
        private async Task GoBack()
        {
            await OnBackClick.InvokeAsync(hasMadeChanges);
        }

        /// <summary>
        /// Sort orders for the subscriptions slide, two per chip; SortSubscriptions maps each one
        /// to a sort key and direction.
        /// </summary>
        public enum SubscriptionSort
        {
            AlphabeticalIncreasing,
            AlphabeticalDecreasing,
            LatestIncreasing,
            LatestDecreasing,
            PriceIncreasing,
            PriceDecreasing
        }

        /// <summary>
        /// Tapping the chip of the active kind flips its direction. Tapping another chip starts
        /// that kind at AlphabeticalIncreasing, LatestDecreasing or PriceIncreasing. Example: from
        /// AlphabeticalIncreasing, Latest gives LatestDecreasing, and a second Latest tap gives
        /// LatestIncreasing. Both lists are then re-sorted.
        /// </summary>
        private void SelectSubscriptionSort(string selection)
        {
            if (selection == "Alphabetical")
            {
                if (subscriptionSort == SubscriptionSort.AlphabeticalDecreasing)
                {
                    subscriptionSort = SubscriptionSort.AlphabeticalIncreasing;
                }
                else if (subscriptionSort == SubscriptionSort.AlphabeticalIncreasing)
                {
                    subscriptionSort = SubscriptionSort.AlphabeticalDecreasing;
                }
                else
                {
                    subscriptionSort = SubscriptionSort.AlphabeticalIncreasing;
                }
            }
            if (selection == "Latest")
            {
                if (subscriptionSort == SubscriptionSort.LatestDecreasing)
                {
                    subscriptionSort = SubscriptionSort.LatestIncreasing;
                }
                else if (subscriptionSort == SubscriptionSort.LatestIncreasing)
                {
                    subscriptionSort = SubscriptionSort.LatestDecreasing;
                }
                else
                {
                    subscriptionSort = SubscriptionSort.LatestDecreasing;
                }
            }
            if (selection == "Price")
            {
                if (subscriptionSort == SubscriptionSort.PriceDecreasing)
                {
                    subscriptionSort = SubscriptionSort.PriceIncreasing;
                }
                else if (subscriptionSort == SubscriptionSort.PriceIncreasing)
                {
                    subscriptionSort = SubscriptionSort.PriceDecreasing;
                }
                else
                {
                    subscriptionSort = SubscriptionSort.PriceIncreasing;
                }
            }
            SortSubscriptions();
        }

        /// <summary>
        /// Reorders both subscription lists by the chosen key. AlphabeticalIncreasing sorts
        /// Username A to Z, and AlphabeticalDecreasing Z to A. LatestDecreasing puts the earliest
        /// ExpiryDate first and LatestIncreasing the latest. PriceDecreasing puts the lowest
        /// PricePerMonth first and PriceIncreasing the highest. Sorting both lists keeps a later
        /// search in the same order.
        /// </summary>
        private void SortSubscriptions()
        {
            if (subscriptionSort == SubscriptionSort.AlphabeticalDecreasing)
            {
                SubscriptionList = SubscriptionList.OrderByDescending(a => a.Username).ToList();
                SubscriptionListToDisplay = SubscriptionListToDisplay.OrderByDescending(a => a.Username).ToList();
            }
            else if (subscriptionSort == SubscriptionSort.AlphabeticalIncreasing)
            {
                SubscriptionList = SubscriptionList.OrderBy(a => a.Username).ToList();
                SubscriptionListToDisplay = SubscriptionListToDisplay.OrderBy(a => a.Username).ToList();
            }
            else if (subscriptionSort == SubscriptionSort.LatestDecreasing)
            {
                SubscriptionList = SubscriptionList.OrderBy(a => a.ExpiryDate).ToList();
                SubscriptionListToDisplay = SubscriptionListToDisplay.OrderBy(a => a.ExpiryDate).ToList();
            }
            else if (subscriptionSort == SubscriptionSort.LatestIncreasing)
            {
                SubscriptionList = SubscriptionList.OrderByDescending(a => a.ExpiryDate).ToList();
                SubscriptionListToDisplay = SubscriptionListToDisplay.OrderByDescending(a => a.ExpiryDate).ToList();
            }
            else if (subscriptionSort == SubscriptionSort.PriceDecreasing)
            {
                SubscriptionList = SubscriptionList.OrderBy(a => a.PricePerMonth).ToList();
                SubscriptionListToDisplay = SubscriptionListToDisplay.OrderBy(a => a.PricePerMonth).ToList();
            }
            else if (subscriptionSort == SubscriptionSort.PriceIncreasing)
            {
                SubscriptionList = SubscriptionList.OrderByDescending(a => a.PricePerMonth).ToList();
                SubscriptionListToDisplay = SubscriptionListToDisplay.OrderByDescending(a => a.PricePerMonth).ToList();
            }
            else
            {
                SubscriptionList = SubscriptionList.OrderByDescending(a => a.ExpiryDate).ToList();
                SubscriptionListToDisplay = SubscriptionListToDisplay.OrderByDescending(a => a.ExpiryDate).ToList();
            }
        }
    }
}
