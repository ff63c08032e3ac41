/*
 * Renders a page where the user confirms a paid subscription to a profile whose id, name, picture
 * and prices arrive in the query string, then charges it through the fan API. On start it hides
 * the app nav bar, hooks the native back button and loads the wallet balance, fetching the profile
 * as well when the balance is short. The render tree compares PriceInMilz with BalanceInMilz to
 * choose between a confirm flow, with a processing sheet, and a low-balance flow, with a top-up or
 * phone-verification sheet, inside one Bootstrap offcanvas. After the first render a JavaScript
 * module is imported and given element references and a .NET handle, so the sheet can be closed
 * from C# and can report back when it hides. The fields sending and drawerShown are shared by the
 * confirm handler, the back-button handler and that JavaScript callback.
 */
using CommunityToolkit.Mvvm.Messaging;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Profile.Responses;
using Renvalin.FanGateway.Contracts.Subscription.Requests;
using Renvalin.Services.ProfileService.Application.Contracts.Responses;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Resources;
using Renvalin.Shared.Subscriptions;
using Renvalin.Shared.UserState.MainFeed;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Renvalin.Pages.Maui.Wallet;

namespace Renvalin.Pages.Maui.Subscription
{
    [Route("/subscription-confirmation")]
    public class SubscriptionConfirmation : ComponentBase, IDisposable
    {
        [Inject] UserProvider userProvider { get; set; }
        [Inject] private Renvalin.Shared.UserState.MainFeed.MainFeedCache mainFeedCache { get; set; }
        [Inject] IMyDeviceInfo deviceInfo { get; set; }
        [Inject] IStringLocalizer<Texts> Localizer { get; set; }
        [Inject] private SubscriptionState subscriptionState { get; set; }
        [Inject] IJSRuntime JS { get; set; }
        [Inject] private IFanAPI fanAPI { get; set; }
        [Inject] private NavigationManager Navigation { get; set; }
        [Inject] HistoryState historyState { get; set; } = default!;
        [CascadingParameter] protected EventCallback<string> ToggleNav { get; set; }
        /// <summary>
        /// Bound from the query string of the route; together with Username, ProfilePicture and the
        /// two prices, these are the only inputs describing the subscription, and the prices are
        /// shown and compared as given.
        /// </summary>
        [Parameter, SupplyParameterFromQuery] public Guid CelebrityProfileId { get; set; }
        [Parameter, SupplyParameterFromQuery] public string Username { get; set; }
        [Parameter, SupplyParameterFromQuery] public string ProfilePicture { get; set; }
        [Parameter, SupplyParameterFromQuery] public int PriceInMilz { get; set; }
        [Parameter, SupplyParameterFromQuery] public decimal PriceInUSD { get; set; }
        private IJSObjectReference module;
        /// <summary>
        /// Starts with an empty id and no phone number; LoadBalance replaces it only when the
        /// balance is below the price and the profile request succeeds.
        /// </summary>
        private ProfileDto profile = new ProfileDto(Guid.Empty);
        /// <summary>
        /// Stays 0 until LoadBalance succeeds, so for any positive price the page first renders as
        /// if the balance were too low.
        /// </summary>
        private decimal BalanceInMilz;
        private bool hasConfirmedPayment = false;
        private ElementReference? closeButton;
        private ElementReference? offCanvasElement;
        /// <summary>
        /// Created on first render and passed to the JavaScript module so it can call
        /// OffcanvasHidden on this instance.
        /// </summary>
        private DotNetObjectReference<SubscriptionConfirmation> objRef;

        /// <summary>
        /// Each Build method uses its own band of sequence numbers (100s, 200s, and so on) so
        /// Blazor's diffing can match regions across renders; new frames should stay inside their
        /// band.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "subscription-confirmation-container");
            BuildHeader(builder);
            BuildDetails(builder);
            // The notice waits for loadedBalance so it does not flash while BalanceInMilz is still
            // its starting 0.
            if (loadedBalance && PriceInMilz > BalanceInMilz)
            {
                BuildLowBalanceNotice(builder);
            }
            builder.CloseElement();

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "offcanvas offcanvas-bottom bg-contrast");
            // Unlike the notice, the sheet choice is not gated on loadedBalance: with price 500 it
            // renders the top-up sheet while the balance is still 0, then swaps to the loader
            // sheet once a balance of 800 is loaded.
            builder.AddAttribute(4, "style", PriceInMilz <= BalanceInMilz ? "" : "background-color:#fff");
            builder.AddAttribute(5, "data-bs-backdrop", "static");
            builder.AddAttribute(6, "tabindex", "-1");
            builder.AddAttribute(7, "id", "offcanvasBottomSubscriptionLoader");
            builder.AddAttribute(8, "aria-labelledby", "offcanvasBottomLabel");
            // The captured reference is only usable after rendering, which is why it is handed to
            // JavaScript in OnAfterRenderAsync.
            builder.AddElementReferenceCapture(9, element => offCanvasElement = element);
            if (PriceInMilz <= BalanceInMilz)
            {
                BuildLoaderSheet(builder);
            }
            else
            {
                BuildTopUpSheet(builder);
            }
            builder.CloseElement();
        }

        private void BuildHeader(RenderTreeBuilder builder)
        {
            builder.OpenElement(100, "div");
            builder.AddAttribute(101, "class", "header");
            builder.OpenComponent<Renvalin.Components.BackButton.BackButton>(102);
            builder.AddAttribute(103, "IconName", "chevron");
            builder.AddAttribute(104, "IconColor", "black");
            builder.AddAttribute(105, "IsButton", false);
            builder.AddAttribute(106, "OnBackClick", EventCallback.Factory.Create(this, GoBack));
            builder.CloseComponent();
            builder.OpenElement(107, "div");
            builder.AddAttribute(108, "class", "fs-15 fw-600");
            builder.AddContent(109, Localizer["Subscription.ConfirmSubscription"].Value);
            builder.CloseElement();
            builder.AddMarkupContent(110, "<div style=\"width:40px;height:40px;\"></div>");
            builder.CloseElement();
        }

        private void BuildDetails(RenderTreeBuilder builder)
        {
            builder.OpenElement(200, "div");
            builder.AddAttribute(201, "class", "subscription-confirmation-inner-container");

            builder.OpenElement(202, "div");
            builder.AddAttribute(203, "class", "avatar-container");
            builder.OpenElement(204, "img");
            builder.AddAttribute(205, "class", "avatar");
            builder.AddAttribute(206, "src", ProfilePicture);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(207, "div");
            builder.AddAttribute(208, "class", "fs-15 fw-600 username");
            builder.AddContent(209, Username);
            builder.CloseElement();

            builder.OpenElement(210, "div");
            builder.AddAttribute(211, "class", "fs-13 subscription-pricing");
            builder.OpenElement(212, "div");
            builder.AddAttribute(213, "class", "fs-13");
            builder.OpenElement(214, "span");
            builder.AddAttribute(215, "dir", "auto");
            builder.AddContent(216, PriceInMilz);
            builder.AddContent(217, " ");
            builder.AddContent(218, Localizer["Subscription.MilzMonthly"].Value);
            builder.CloseElement();
            builder.OpenElement(219, "span");
            builder.AddContent(220, " - ");
            builder.AddContent(221, PriceInUSD);
            builder.AddContent(222, "$");
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenElement(223, "div");
            builder.AddAttribute(224, "class", "mid-gray");
            builder.AddContent(225, Localizer["Subscription.CancelAnytime"].Value);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(226, "div");
            builder.AddAttribute(227, "class", "button-container");
            builder.OpenElement(228, "button");
            builder.AddAttribute(229, "class", "btn btn-primary");
            builder.AddAttribute(230, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ConfirmSubscription));
            // Disabled when the balance cannot cover the price or while a request is in flight, so
            // a second click cannot send a second subscribe call.
            builder.AddAttribute(231, "disabled", PriceInMilz > BalanceInMilz || sending);
            // Bootstrap opens the loader sheet from these data attributes at the same time the
            // onclick handler starts ConfirmSubscription.
            builder.AddAttribute(232, "data-bs-toggle", "offcanvas");
            builder.AddAttribute(233, "data-bs-target", "#offcanvasBottomSubscriptionLoader");
            builder.AddContent(234, Localizer["Subscription.ConfirmPayment"].Value);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(235, "div");
            builder.AddAttribute(236, "class", "fs-13 mid-gray");
            builder.AddContent(237, Localizer["Subscription.ViewTerms"].Value);
            builder.AddContent(238, " > ");
            builder.AddContent(239, Localizer["Subscription.Settings"].Value);
            builder.CloseElement();

            builder.CloseElement();
        }

        private void BuildLowBalanceNotice(RenderTreeBuilder builder)
        {
            builder.OpenElement(300, "div");
            builder.AddAttribute(301, "class", "milz-amount shake-animation");
            builder.AddMarkupContent(302, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/wallet-small.svg\" class=\"svg_icon\" alt=\"wallet-small\">");
            // The localized text is a format template; N0 formats the balance in the current
            // culture with group separators and no decimals, for example 12345.6 as "12,346" in
            // en-US.
            builder.AddContent(303, string.Format(Localizer["GiftingDrawer.MilzAmount"].Value, string.Format("{0:N0}", BalanceInMilz)));
            builder.CloseElement();

            builder.OpenElement(304, "p");
            builder.AddAttribute(305, "class", "fs-13 milz-warning");
            builder.AddContent(306, Localizer["Subscription.NotEnoughMilz"].Value);
            builder.CloseElement();

            builder.OpenElement(307, "button");
            builder.AddAttribute(308, "class", "btn btn-primary topup-btn");
            builder.AddAttribute(309, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowTopUp));
            builder.AddAttribute(310, "data-bs-toggle", "offcanvas");
            // Targets the same offcanvas id as the confirm button; with a short balance that
            // element holds the top-up sheet.
            builder.AddAttribute(311, "data-bs-target", "#offcanvasBottomSubscriptionLoader");
            builder.AddContent(312, Localizer["Subscription.TopUpWallet"].Value);
            builder.CloseElement();
        }

        private void BuildLoaderSheet(RenderTreeBuilder builder)
        {
            builder.OpenElement(400, "div");
            builder.AddAttribute(401, "class", "offcanvas-header");
            builder.OpenElement(402, "div");
            builder.AddAttribute(403, "class", "bottom-menu-header");
            builder.OpenElement(404, "div");
            builder.OpenElement(405, "button");
            builder.AddAttribute(406, "class", "bottom-menu-close-button");
            // While sending, the close button carries no data-bs-dismiss, so tapping it cannot
            // dismiss the processing sheet.
            builder.AddMultipleAttributes(407, CloseButtonAttributes);
            builder.AddAttribute(408, "aria-label", "Close");
            builder.AddAttribute(409, "id", "btnclosesubloadercanvas");
            // Both sheets capture into the same closeButton field; only one is rendered at a time,
            // so it points at whichever close button is present.
            builder.AddElementReferenceCapture(410, element => closeButton = element);
            builder.AddMarkupContent(411, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/sheet-button-gray.svg\" class=\"svg_icon\" alt=\"sheet-button-gray\">");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(412, "div");
            builder.AddAttribute(413, "class", "offcanvas-body");
            builder.OpenElement(414, "div");
            builder.AddAttribute(415, "class", "loading-container");
            builder.AddMarkupContent(416, "<div><img src=\"_content/Renvalin.Pages.Maui/images/icons/loading.svg\" class=\"loading-svg\"></div>");
            builder.OpenElement(417, "div");
            builder.AddAttribute(418, "class", "loading-text surface");
            builder.AddContent(419, Localizer["Subscription.OneMoment"].Value);
            builder.CloseElement();
            builder.OpenElement(420, "div");
            builder.AddAttribute(421, "class", "loading-text surface");
            builder.AddContent(422, Localizer["Subscription.Processing"].Value);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        private void BuildTopUpSheet(RenderTreeBuilder builder)
        {
            // The phone number decides whether the sheet offers amounts to top up or asks the user
            // to verify a number first.
            bool hasPhoneNumber = !string.IsNullOrEmpty(profile.PhoneNumber);

            builder.OpenElement(500, "div");
            builder.AddAttribute(501, "class", "offcanvas-header-topup");
            builder.OpenElement(502, "div");
            builder.AddAttribute(503, "class", "bottom-menu-header-topup");
            builder.OpenElement(504, "div");
            builder.OpenElement(505, "button");
            builder.AddAttribute(506, "class", "bottom-menu-close-button");
            builder.AddAttribute(507, "data-bs-dismiss", "offcanvas");
            builder.AddAttribute(508, "aria-label", "Close");
            builder.AddAttribute(509, "id", "btncloseoffcanvas");
            builder.AddElementReferenceCapture(510, element => closeButton = element);
            builder.AddMarkupContent(511, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/bottom-sheet-button.svg\" class=\"svg_icon\" alt=\"bottom-sheet-button\">");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(512, "<div style=\"height: 23px\"></div>");
            builder.OpenElement(513, "div");
            builder.AddAttribute(514, "class", "fs-15 fw-600");
            if (hasPhoneNumber)
            {
                builder.AddContent(515, Localizer["Wallet.SelectAmount"].Value);
            }
            else
            {
                builder.AddContent(516, Localizer["Wallet.AddYourNumber"].Value);
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.AddMarkupContent(517, "<div class=\"fs-15 fw-600\" style=\"margin-bottom: 20px;\"></div>");

            if (hasPhoneNumber)
            {
                builder.OpenElement(518, "div");
                builder.AddAttribute(519, "class", "offcanvas-body");
                builder.OpenComponent<TopUp>(520);
                // After a top-up completes, OnTopUp refreshes the balance, which may switch the
                // page to the confirm flow.
                builder.AddAttribute(521, "OnTopUp", EventCallback.Factory.Create(this, OnTopUp));
                builder.CloseComponent();
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(522, "div");
                builder.AddAttribute(523, "class", "offcanvas-body");
                builder.OpenComponent<MobileVerification>(524);
                // The verified number is stored on the local profile, and the re-render that
                // follows the callback replaces this component with TopUp.
                builder.AddAttribute(525, "OnMobileVerified", EventCallback.Factory.Create<string>(this, OnMobileVerified));
                builder.CloseComponent();
                builder.CloseElement();
            }
        }

        /// <summary>
        /// Element references and the JS module are only available after the first render, so all
        /// JavaScript setup happens here once.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                module = await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Renvalin.Pages.Maui/Subscription/SubscriptionConfirmation.razor.js");
                objRef = DotNetObjectReference.Create(this);

                if (module is not null)
                {
                    try
                    {
                        await module.InvokeVoidAsync("initializeOffCanvas");
                        // Passes the .NET handle and both captured elements; closeButton is later
                        // given back to closeOffCanvas to close the sheet.
                        await module.InvokeVoidAsync("initializeDotNetHelper", objRef, offCanvasElement, closeButton);
                        await module.InvokeVoidAsync("DOMCleanup.createObserver", "offcanvasBottomSubscriptionLoader");
                    }
                    catch (Exception e)
                    {
                        // A failure here is only logged, leaving module possibly set but
                        // uninitialized.
                        Console.WriteLine("Error initializing module in subscription confirmation Drawer");
                    }
                }
            }
        }
        /// <summary>
        /// The back-button subscription made here is removed in Dispose.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // The string is passed to the cascading ToggleNav callback; the parent decides how to
            // apply it.
            await ToggleNav.InvokeAsync("voting-nav-bar-none");
            historyState.BackButtonPressed += HandleNativeBack;
            InitializeStatusAndNavBars();
            await LoadBalance();
        }

        private void InitializeStatusAndNavBars()
        {
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate()
            {
                StatusBarColor = StatusBarColorUpdate.NoChange,
                StatusBarStyle = StatusBarStyleUpdate.LightTheme,
                RestoreNavigationbarHeight = true,
                RestoreStatusBarHeight = true,
                NavigationBarColor = NavigationBarColorUpdate.NoChange
            }));
        }

        /// <summary>
        /// Called on start and again after each top-up; exceptions are swallowed, leaving
        /// BalanceInMilz, loadedBalance and profile as they were.
        /// </summary>
        private async Task LoadBalance()
        {
            try
            {
                APIServiceResponse<BalanceDto> result = await fanAPI.GetBalanceAsync();

                if (result.IsSuccess)
                {
                    BalanceInMilz = result.Result.AvailableBalance;
                    loadedBalance = true;
                }

                // The profile, and with it the phone number, is only needed by the top-up sheet,
                // so it is fetched only when the price exceeds the balance.
                if (PriceInMilz > result.Result.AvailableBalance)
                {
                    APIServiceResponse<ProfileDto> profileResult = await fanAPI.GetProfileAsync();

                    if (profileResult.IsSuccess)
                    {
                        profile = profileResult.Result;
                    }
                }
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Gates the low-balance notice until a balance has been read at least once.
        /// </summary>
        private bool loadedBalance = false;
        /// <summary>
        /// True from the moment payment is confirmed until the delay after the API call ends; it
        /// disables the confirm button, strips the dismiss attribute and makes native back do
        /// nothing.
        /// </summary>
        private bool sending = false;
        /// <summary>
        /// Set when the confirm or top-up sheet is opened and cleared by OffcanvasHidden;
        /// HandleNativeBack uses it to decide whether back closes the sheet.
        /// </summary>
        private bool drawerShown = false;

        /// <summary>
        /// Async void to fit the click EventCallback, so nothing awaits it and it re-renders
        /// through its own StateHasChanged calls; every exit path passes through the finally block.
        /// </summary>
        private async void ConfirmSubscription()
        {
            try
            {
                // Swipe navigation is blocked for the whole request and restored in finally,
                // whether the call succeeds, fails or throws.
                deviceInfo.SetAllowBackwardForwardNavigationGesture(false);

                sending = true;
                drawerShown = true;

                WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate()
                {
                    StatusBarColor = StatusBarColorUpdate.OffCanvas,
                    NavigationBarColor = NavigationBarColorUpdate.OffCanvas,
                }));

                // Marks that payment was attempted so OffcanvasHidden leaves the status and
                // navigation bar colors alone when the sheet closes.
                hasConfirmedPayment = true;
                this.StateHasChanged();

                // Sends only CelebrityProfileId; the outcome is read from IsSuccess and Message
                // below.
                APIServiceResponse<IDto> result = await fanAPI.SubscribeUnsubscribeAsync(new SubscribeUnsubscribeDto()
                {
                    CelebrityProfileId = CelebrityProfileId
                });

                // Random.Next excludes its upper bound, so the wait is 5000 to 6999 ms and the
                // processing sheet stays up at least that long after the response arrives.
                await Task.Delay(new Random().Next(5000, 7000));

                // Clearing sending before closing the sheet restores the dismiss attribute on the
                // close button.
                sending = false;
                this.StateHasChanged();

                await module.InvokeVoidAsync("closeOffCanvas", closeButton);

                if (result.IsSuccess)
                {
                    // Local subscription state and the main feed cache are updated before leaving
                    // so other pages reflect the new subscription without reloading.
                    subscriptionState.AddSubscription(CelebrityProfileId);
                    mainFeedCache.UpdateFollowingStatus(userProvider.ProfileId, CelebrityProfileId, true);
                    // The third argument replaces the current history entry, so back from the
                    // success page does not return here.
                    Navigation.NavigateTo($"/subscribed-successfully/{Username}/{CelebrityProfileId}", false, true);
                    return;
                }

                //if api fails
                Navigation.NavigateTo("/something-went-wrong/" + result.Message, false, true);

            }
            catch (Exception e)
            {
                // On an exception the sheet is not closed here; only sending is reset so the user
                // can dismiss it and retry.
                sending = false;
                this.StateHasChanged();
                return;
            }
            finally
            {
                deviceInfo.SetAllowBackwardForwardNavigationGesture(true);
            }
        }

        /// <summary>
        /// Built anew on each render from sending, so the attribute appears and disappears with the
        /// request state.
        /// </summary>
        Dictionary<string, object> CloseButtonAttributes =>
           sending ? new() { } : new()
           {
               { "data-bs-dismiss", "offcanvas" }
           };

        /// <summary>
        /// Bootstrap opens the top-up sheet from the button's data attributes; this only records
        /// that it is shown and recolors the status bar for it.
        /// </summary>
        private async Task ShowTopUp()
        {
            drawerShown = true;

            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate()
            {
                StatusBarColor = StatusBarColorUpdate.OffCanvas,
                NavigationBarColor = NavigationBarColorUpdate.NoChange,
            }));
        }

        /// <summary>
        /// Only updates the local profile; nothing is sent to the API here.
        /// </summary>
        public async Task OnMobileVerified(string phoneNumber)
        {
            profile.PhoneNumber = phoneNumber;
        }

        /// <summary>
        /// Refreshes the balance before closing the sheet, so the next render can move to the
        /// confirm flow, for example price 500, balance 200 before and 700 after.
        /// </summary>
        public async Task OnTopUp()
        {
            await LoadBalance();

            await module.InvokeVoidAsync("closeOffCanvas", closeButton);

            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate()
            {
                NavigationBarColor = NavigationBarColorUpdate.NoChange,
                StatusBarColor = StatusBarColorUpdate.NoChange,
            }));
        }

        /// <summary>
        /// Does nothing if another handler already took the press; otherwise it always marks the
        /// press handled.
        /// </summary>
        public void HandleNativeBack(object sender, BackButtonEventArgs e)
        {
            if (!e.ButtonPressHandled)
            {
                // During the request, back is swallowed so the user cannot leave mid-payment.
                if (drawerShown && sending)
                {
                    e.ButtonPressHandled = true;
                    return;
                }

                if (drawerShown && !sending)
                {
                    e.ButtonPressHandled = true;
                    // Not awaited, as this event handler is synchronous.
                    module.InvokeVoidAsync("closeOffCanvas", closeButton);
                    return;
                }

                e.ButtonPressHandled = true;
                // With no sheet open, native back behaves like the header back button.
                GoBack();
            }
        }

        /// <summary>
        /// Invokable from the JavaScript module through objRef.
        /// </summary>
        [JSInvokable]
        public async void OffcanvasHidden()
        {
            drawerShown = false;

            // Colors are reset only in the low-balance flow before any payment attempt; after a
            // confirm the page navigates away instead.
            if (PriceInMilz > BalanceInMilz && !hasConfirmedPayment)
            {
                WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate()
                {
                    StatusBarColor = StatusBarColorUpdate.NoChange,
                    NavigationBarColor = NavigationBarColorUpdate.NoChange,
                }));
            }
        }

        private void GoBack()
        {
            // PopPage supplies the previous page's address; replace: true keeps this page out of
            // the history it returns to.
            Navigation.NavigateTo(historyState.PopPage(), false, true);
        }

        public void Dispose()
        {
            // Without this, HistoryState would keep calling HandleNativeBack on a disposed
            // component.
            historyState.BackButtonPressed -= HandleNativeBack;
        }
    }
}
