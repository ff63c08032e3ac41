/*
 * Renders a Bootstrap bottom offcanvas drawer where the user picks a gift package and sends it to
 * a profile, optionally tied to a post, switching to a top-up or phone verification view when the
 * wallet balance is too low. ShowOffCanvas opens the drawer through a JS module imported on first
 * render, then loads the balance and packages from the fan API. SelectGiftPackage and SendGift
 * drive the choice and the send, and CloseOffCanvas closes the drawer through the same module. The
 * JS side reports the close through the JSInvokable OffcanvasHidden, which restores the nav bar,
 * status bar and refresh state. The fields sending, showTopUp and SelectedPackageMilz decide what
 * BuildRenderTree draws, and WeakReferenceMessenger messages adjust the status bar, alerts and
 * video playback.
 */
using CommunityToolkit.Mvvm.Messaging;
using Humanizer;
using IdentityModel;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using Renvalin.Components.Alert;
using Renvalin.Components.Loader;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Gift.Requests;
using Renvalin.FanGateway.Contracts.Gift.Responses;
using Renvalin.FanGateway.Contracts.Profile.Responses;
using Renvalin.Pages.Maui.Wallet;
using Renvalin.Services.ProfileService.Application.Contracts.Responses;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Refresh;
using Renvalin.Shared.Resources;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Threading.Tasks;

namespace Renvalin.Pages.Maui.GiftingDrawer
{
    public class GiftingDrawer : ComponentBase, IAsyncDisposable
    {
        [Inject] IRefreshService refreshService { get; set; }
        [Inject] IMyDeviceInfo deviceInfo { get; set; }
        [Inject] private IVibrateService vibrateService { get; set; }
        [Inject] private IFanAPI fanAPI { get; set; }
        [Inject] private IJSRuntime JS { get; set; }
        [Inject] private HistoryState historyState { get; set; }
        [Inject] IStringLocalizer<Texts> Localizer { get; set; }

        /// <summary>
        /// Added as a bare attribute to every element so the component's scoped styles match; the
        /// literal markup strings below repeat the same value, so both must change together.
        /// </summary>
        private const string CssScope = "b-kgsvwl9p2g";

        /// <summary>
        /// A per-instance id that makes the offcanvas element id unique, so each hidden show button
        /// targets only its own drawer and the DOM observer watches only that element.
        /// </summary>
        private Guid Id = Guid.NewGuid();
        /// <summary>
        /// Starts empty and is replaced by each successful package fetch in ShowOffCanvas; the
        /// render checks for both null and zero items before drawing chips.
        /// </summary>
        List<GiftDetailsDto> giftPackages = new List<GiftDetailsDto>();
        ProfileDto profile = new ProfileDto(Guid.Empty);

        /// <summary>
        /// Stays 0 until the first balance fetch, so any selected package with a positive value
        /// counts as unaffordable until then.
        /// </summary>
        private decimal walletAvailableBalance = 0;

        [CascadingParameter]
        protected EventCallback<string> ToggleNav { get; set; }
        [Parameter]
        public StatusBarColorUpdate OffcanvasHiddenStatusBarColor { get; set; }

        [Parameter]
        public StatusBarColorUpdate OffCanvasShownStatusBarColor { get; set; }

        [Parameter]
        public NavigationBarColorUpdate? OffCanvasHiddenNavigationBarColor { get; set; } = null;
        [Parameter]
        public NavigationBarColorUpdate OffCanvasShownNavigationBarColor { get; set; }

        [Parameter]
        public Guid ProfileId { get; set; } = Guid.Empty;
        [Parameter]
        public Guid? PostId { get; set; } = null;
        [Parameter]
        public string? Username { get; set; } = null;
        [Parameter]
        public string? FirstName { get; set; } = null;
        [Parameter]
        public EventCallback<Guid> OnSendSuccessfully { get; set; }

        [Parameter]
        public bool DisableMainFeedSwiper { get; set; } = false;

        // Component state
        IJSObjectReference? module;
        DotNetObjectReference<GiftingDrawer>? objRef;
        ElementReference? showButton;
        ElementReference? closeButton;

        ElementReference? offCanvasElement;
        /// <summary>
        /// Set true after the JS show call and false in OffcanvasHidden; HandleNativeBack uses it
        /// to decide whether a back press should close the drawer.
        /// </summary>
        public bool drawerShown = false;
        /// <summary>
        /// True only while SendGift is waiting on the API and the delay; it swaps the body for the
        /// loader, greys the close icon and blocks back presses.
        /// </summary>
        bool sending = false;
        private string[] Messages;

        /// <summary>
        /// The package the user picked, or null after opening or after a successful send;
        /// affordability, the chip highlight and the choice between Send and Top-up all read it.
        /// </summary>
        private GiftDetailsDto? SelectedPackageMilz;

        /// <summary>
        /// Set by CloseOffCanvas(true) so the next OffcanvasHidden skips its own ToggleNav call
        /// once; OffcanvasHidden clears it again.
        /// </summary>
        bool manuallyHandledNavBar = false;

        /// <summary>
        /// Chooses between the gift view and the top-up view in BuildRenderTree; ShowTopUp sets it,
        /// and OnTopUp and ShowOffCanvas clear it.
        /// </summary>
        bool showTopUp = false;

        /// <summary>
        /// While a send is running this returns an empty dictionary, so the close button lacks
        /// data-bs-dismiss and Bootstrap will not close the drawer mid-send; otherwise clicking it
        /// dismisses the offcanvas.
        /// </summary>
        private Dictionary<string, object> CloseButtonAttributes
        {
            get
            {
                if (!sending)
                    return new()
                    {
                        { "data-bs-dismiss", "offcanvas" }
                    };
                else return new();
            }
        }
        /// <summary>
        /// Set by ShowOffCanvas and read by OffcanvasHidden to decide whether to call
        /// refreshService.EnableRefresh when the drawer closes.
        /// </summary>
        bool initializeRefreshViewOnClose = false;

        /// <summary>
        /// Each sequence number is a fixed literal tied to its source position so the renderer can
        /// match frames between renders; new frames need their own unused numbers.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // This hidden button is what the JS showOffCanvas call receives; its data-bs-target
            // points at the offcanvas div below through the shared Id.
            builder.OpenElement(0, "button");
            builder.AddAttribute(1, "id", "btnshowoffcanvas");
            builder.AddAttribute(2, "style", "display:none;");
            builder.AddAttribute(3, "data-bs-toggle", "offcanvas");
            builder.AddAttribute(4, "data-bs-target", "#offcanvas-" + Id.ToString());
            builder.AddAttribute(5, "aria-controls", "offcanvasBottom");
            builder.AddAttribute(6, CssScope);
            builder.AddElementReferenceCapture(7, value => showButton = value);
            builder.CloseElement();

            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "offcanvas offcanvas-bottom");
            builder.AddAttribute(11, "style", sending ? "background-color:#001431" : "");
            // A static backdrop means a click outside the drawer does not close it; closing goes
            // through the close button, CloseOffCanvas or the back handler.
            builder.AddAttribute(12, "data-bs-backdrop", "static");
            builder.AddAttribute(13, "tabindex", "-1");
            builder.AddAttribute(14, "id", "offcanvas-" + Id.ToString());
            builder.AddAttribute(15, "aria-labelledby", "offcanvasBottomLabel");
            builder.AddAttribute(16, "dir", "auto");
            builder.AddAttribute(17, CssScope);
            builder.AddElementReferenceCapture(18, value => offCanvasElement = value);

            if (!showTopUp)
                BuildGiftContent(builder);
            else
                BuildTopUpContent(builder);

            builder.CloseElement();
        }

        private void BuildGiftContent(RenderTreeBuilder builder)
        {
            // Header with close button
            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "offcanvas-header ");
            builder.AddAttribute(21, CssScope);
            builder.OpenElement(22, "div");
            builder.AddAttribute(23, "class", "bottom-menu-header");
            builder.AddAttribute(24, CssScope);
            builder.OpenElement(25, "div");
            builder.AddAttribute(26, CssScope);
            builder.OpenElement(27, "button");
            builder.AddAttribute(28, "class", "bottom-menu-close-button");
            builder.AddMultipleAttributes(29, CloseButtonAttributes);
            builder.AddAttribute(30, "aria-label", "Close");
            builder.AddAttribute(31, "id", "btncloseoffcanvas");
            builder.AddAttribute(32, CssScope);
            builder.AddElementReferenceCapture(33, value => closeButton = value);
            builder.OpenElement(34, "img");
            builder.AddAttribute(35, "src", !sending
                ? "_content/Renvalin.Pages.Maui/images/icons/bottom-sheet-button.svg"
                : "_content/Renvalin.Pages.Maui/images/icons/sheet-button-gray.svg");
            builder.AddAttribute(36, "class", "svg_icon");
            builder.AddAttribute(37, "alt", "bottom-sheet-button");
            builder.AddAttribute(38, CssScope);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // Body
            builder.OpenElement(40, "div");
            builder.AddAttribute(41, "class", "offcanvas-body " + (sending ? "offcanvas-body-sending" : ""));
            builder.AddAttribute(42, CssScope);

            if (!sending)
            {
                builder.OpenElement(43, "div");
                builder.AddAttribute(44, "class", "title");
                builder.AddAttribute(45, CssScope);
                builder.OpenElement(46, "div");
                builder.AddAttribute(47, "class", "fs-15 fw-600");
                builder.AddAttribute(48, "style", "text-align:center");
                builder.AddAttribute(49, CssScope);
                // The format strings insert Username, so a null Username leaves that slot empty.
                builder.AddContent(50, string.Format(Localizer["GiftingDrawer.Gift"].Value, Username));
                builder.CloseElement();
                builder.OpenElement(52, "p");
                builder.AddAttribute(53, "class", "send-milz");
                builder.AddAttribute(54, "dir", "auto");
                builder.AddAttribute(55, CssScope);
                builder.AddContent(56, string.Format(Localizer["GiftingDrawer.SendMilz"].Value, Username));
                builder.AddMarkupContent(57, " ");
                builder.AddContent(58, Localizer["GiftingDrawer.LevelUp"].Value);
                builder.CloseElement();
                builder.CloseElement();

                // Wallet balance
                builder.OpenElement(60, "div");
                // Example: with a balance of 150 and a selected package worth 200, the balance
                // line gets the shake class and the Top-up button replaces Send.
                builder.AddAttribute(61, "class", "wallet-milz-amount " +
                    (SelectedPackageMilz?.MLZValue > walletAvailableBalance ? "shake-animation" : ""));
                builder.AddAttribute(62, CssScope);
                builder.AddMarkupContent(63, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/wallet-small.svg\" class=\"svg_icon\" alt=\"wallet-small\" b-kgsvwl9p2g>\r\n                    ");
                // N0 formats the balance with group separators and no decimals under the current
                // culture, e.g. 12345.6 becomes 12,346 in en-US.
                builder.AddContent(64, string.Format(Localizer["GiftingDrawer.MilzAmount"].Value,
                    string.Format("{0:N0}", walletAvailableBalance)));
                builder.CloseElement();

                builder.OpenElement(66, "div");
                builder.AddAttribute(67, CssScope);

                // Gift packages
                builder.OpenElement(68, "div");
                builder.AddAttribute(69, "class", "send-chips");
                builder.AddAttribute(70, "style", "flex-wrap: wrap");
                builder.AddAttribute(71, CssScope);
                if (giftPackages != null && giftPackages.Count > 0)
                {
                    foreach (var option in giftPackages)
                    {
                        builder.OpenElement(72, "div");
                        builder.AddAttribute(73, "class", "borderd");
                        // The lambda captures the loop's own option, so each chip selects its own
                        // package; the click EventCallback also re-renders this component.
                        builder.AddAttribute(74, "onclick",
                            EventCallback.Factory.Create<MouseEventArgs>(this, () => SelectGiftPackage(option)));
                        builder.AddAttribute(75, CssScope);
                        builder.OpenElement(76, "div");
                        // Highlighting compares MLZValue, not identity, so packages that share a
                        // value are all marked selected together.
                        builder.AddAttribute(77, "class", "send-chip " +
                            (option.MLZValue == SelectedPackageMilz?.MLZValue ? "selected" : ""));
                        builder.AddAttribute(78, CssScope);
                        builder.OpenElement(79, "div");
                        builder.AddAttribute(80, "class", "amount");
                        builder.AddAttribute(81, CssScope);
                        builder.OpenElement(82, "div");
                        builder.AddAttribute(83, "class", "milz");
                        builder.AddAttribute(84, CssScope);
                        builder.AddContent(85, option.MLZValue);
                        builder.OpenElement(86, "span");
                        builder.AddAttribute(87, CssScope);
                        builder.AddContent(88, Localizer["Wallet.MILZ"].Value);
                        builder.CloseElement();
                        builder.CloseElement();
                        builder.CloseElement();
                        builder.CloseElement();
                        builder.CloseElement();
                    }
                }
                builder.CloseElement();

                // Action button
                builder.OpenElement(90, "div");
                builder.AddAttribute(91, "style", "margin-inline-start: 20px; margin-inline-end: 20px; margin-block-start: 32px; margin-block-end: 32px;");
                builder.AddAttribute(92, CssScope);
                // An unaffordable selection shows a Top-up button that calls ShowTopUp instead of
                // sending.
                if (SelectedPackageMilz != null && SelectedPackageMilz?.MLZValue > walletAvailableBalance)
                {
                    builder.OpenElement(93, "button");
                    builder.AddAttribute(94, "class", "btn btn-primary fs-14 custom-button w-100");
                    builder.AddAttribute(95, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowTopUp));
                    builder.AddAttribute(96, CssScope);
                    builder.AddContent(97, Localizer["Wallet.TopUp"].Value);
                    builder.CloseElement();
                }
                else
                {
                    builder.OpenElement(98, "button");
                    // The button is disabled when nothing is selected or a send is running; the
                    // grey class is added for a package of value 0 or while sending.
                    builder.AddAttribute(99, "class", "btn btn-primary fs-14 custom-button w-100 " +
                        (SelectedPackageMilz?.MLZValue == 0 || sending ? "disabled-button" : ""));
                    builder.AddAttribute(100, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SendGift));
                    builder.AddAttribute(101, "disabled", SelectedPackageMilz == null || sending);
                    builder.AddAttribute(102, CssScope);
                    builder.AddContent(103, Localizer["Wallet.Send"].Value);
                    builder.CloseElement();
                }
                builder.CloseElement();
                builder.CloseElement();
            }
            else
            {
                // While sending, the whole body becomes the loader, which shows the two localized
                // messages prepared in OnInitializedAsync.
                builder.OpenComponent<LoadingStar>(104);
                builder.AddAttribute(105, "Messages", Messages);
                builder.CloseComponent();
            }

            builder.CloseElement();
        }

        private void BuildTopUpContent(RenderTreeBuilder builder)
        {
            // Header with close button
            builder.OpenElement(106, "div");
            builder.AddAttribute(107, "class", "offcanvas-header-topup");
            builder.AddAttribute(108, CssScope);
            builder.OpenElement(109, "div");
            builder.AddAttribute(110, "class", "bottom-menu-header-topup");
            builder.AddAttribute(111, CssScope);
            builder.OpenElement(112, "div");
            builder.AddAttribute(113, CssScope);
            builder.OpenElement(114, "button");
            builder.AddAttribute(115, "class", "bottom-menu-close-button");
            builder.AddAttribute(116, "data-bs-dismiss", "offcanvas");
            builder.AddAttribute(117, "aria-label", "Close");
            builder.AddAttribute(118, "id", "btncloseoffcanvas");
            builder.AddAttribute(119, CssScope);
            // This capture replaces the earlier close button reference while the top-up view is
            // shown, so CloseOffCanvas then passes this button to JS.
            builder.AddElementReferenceCapture(120, value => closeButton = value);
            builder.AddMarkupContent(121, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/bottom-sheet-button.svg\" class=\"svg_icon\" alt=\"bottom-sheet-button\" b-kgsvwl9p2g>");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(122, "\r\n                <div style=\"height: 23px\" b-kgsvwl9p2g></div>\r\n                ");
            builder.OpenElement(123, "div");
            builder.AddAttribute(124, "class", "fs-15 fw-600");
            builder.AddAttribute(125, CssScope);
            // A profile without a phone number gets the verification view first; OnMobileVerified
            // fills the number so the next render shows TopUp.
            if (!string.IsNullOrEmpty(profile.PhoneNumber))
                builder.AddContent(126, Localizer["Wallet.SelectAmount"].Value);
            else
                builder.AddContent(127, Localizer["Wallet.AddYourNumber"].Value);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.AddMarkupContent(128, "\r\n        <div class=\"fs-15 fw-600\" style=\"margin-bottom: 20px;\" b-kgsvwl9p2g></div>");

            // Body
            if (!string.IsNullOrEmpty(profile.PhoneNumber))
            {
                builder.OpenElement(129, "div");
                builder.AddAttribute(130, "class", "offcanvas-body");
                builder.AddAttribute(131, CssScope);
                builder.OpenComponent<TopUp>(132);
                // When TopUp reports a top-up, OnTopUp refreshes the balance and returns to the
                // gift view; the EventCallback re-renders this component afterwards.
                builder.AddAttribute(133, "OnTopUp", EventCallback.Factory.Create(this, OnTopUp));
                builder.CloseComponent();
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(134, "div");
                builder.AddAttribute(135, "class", "offcanvas-body");
                builder.AddAttribute(136, CssScope);
                builder.OpenComponent<MobileVerification>(137);
                builder.AddAttribute(138, "OnMobileVerified", EventCallback.Factory.Create<string>(this, OnMobileVerified));
                builder.CloseComponent();
                builder.CloseElement();
            }
        }

        /// <summary>
        /// The module is imported only after the first render, because element references such as
        /// offCanvasElement and closeButton are captured only during rendering.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                module = await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Renvalin.Pages.Maui/GiftingDrawer/GiftingDrawer.razor.js");
                // objRef lets the JS side call back into OffcanvasHidden; DisposeAsync releases
                // it.
                objRef = DotNetObjectReference.Create(this);

                if (module != null)
                {
                    // Setup failures are only written to the console, so the drawer stays on the
                    // page without its JS behaviour.
                    try
                    {
                        await module.InvokeVoidAsync("initializeOffCanvas");
                        await module.InvokeVoidAsync("initializeDotNetHelper",
                            objRef,
                            offCanvasElement,
                            closeButton);
                        // The observer is keyed on the same offcanvas element id built from Id in
                        // BuildRenderTree.
                        await module.InvokeVoidAsync("DOMCleanup.createObserver",
                            $"offcanvas-{Id}");
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Error initializing module in Gifting Drawer");
                    }
                }
            }
        }

        protected override async Task OnInitializedAsync()
        {
            // Must stay paired with the unsubscribe in DisposeAsync; otherwise the handler stays
            // attached to historyState after this component is gone.
            historyState.BackButtonPressed += HandleNativeBack;

            // Built once here, so the loader's messages follow the culture active at
            // initialization.
            Messages = new string[] { Localizer["Wallet.OneMoment"], Localizer["Wallet.ProcessingYourTransaction"] };
        }

        public async Task SendGift()
        {
            deviceInfo.SetAllowBackwardForwardNavigationGesture(false);
            Boolean toclose = false;
            // Sending goes ahead only for a selected package that fits the current balance;
            // otherwise nothing else happens.
            if (SelectedPackageMilz != null &&
                SelectedPackageMilz?.MLZValue <= walletAvailableBalance)
            {
                sending = true;
                // Hides the system navigation bar while the loader is shown.
                WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new()
                {
                    NavigationBarColor = NavigationBarColorUpdate.HideNavigationBar,
                    MaintainFullScreenStatus = true
                }));
                try
                {
                    var result = await fanAPI.SendGiftAsync(
                        new SendGiftInputDto
                        {
                            GiftPackageId = SelectedPackageMilz.Id,
                            PostId = PostId,
                            ToProfileId = ProfileId
                        });

                    // Delay to feel more real
                    await Task.Delay(new Random().Next(5000, 7000));

                    if (result.IsSuccess)
                    {
                        toclose = true;
                        // The balance is reduced locally instead of fetched again, e.g. 500 minus
                        // a 100 package leaves 400 for the next selection.
                        walletAvailableBalance -= (Decimal)SelectedPackageMilz.MLZValue;
                        SelectedPackageMilz = null;

                        sending = false;

                        // Renders the cleared gift view before the drawer closes, so it does not
                        // reopen on the loader.
                        StateHasChanged();

                        // Passing true restores the nav bar here and makes the following
                        // OffcanvasHidden skip its own ToggleNav call.
                        await CloseOffCanvas(true);

                        if (OnSendSuccessfully.HasDelegate)
                            await OnSendSuccessfully.InvokeAsync(result.Result);
                    }
                }
                catch (Exception ex)
                {
                    
                }
                finally
                {
                    // Runs on success, failure or exception: it clears sending so the gift view
                    // returns and turns back on the navigation gesture that was turned off at the
                    // start.
                    sending = false;
                    deviceInfo.SetAllowBackwardForwardNavigationGesture(true);

                    StateHasChanged();
                }
            }
        }

        /// <summary>
        /// The chosen package is always stored, even when unaffordable; the device only vibrates,
        /// and the render then shows the shake and the Top-up button.
        /// </summary>
        public void SelectGiftPackage(GiftDetailsDto package)
        {
            SelectedPackageMilz = package;

            if ((decimal)SelectedPackageMilz.MLZValue > walletAvailableBalance)
            {
                vibrateService.Vibrate();
            }
        }

        /// <summary>
        /// Relies on module having been imported by the first render; each opening resets the
        /// selection and returns to the gift view.
        /// </summary>
        public async void ShowOffCanvas(bool reinitializeRefreshView = false)
        {
            initializeRefreshViewOnClose = reinitializeRefreshView;
            SelectedPackageMilz = null;
            showTopUp = false;

            // The JS side receives the hidden show button and the DisableMainFeedSwiper flag.
            await module.InvokeVoidAsync("showOffCanvas",
                showButton,
                DisableMainFeedSwiper);

            drawerShown = true;

            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new()
            {
                StatusBarHeight = 0,
                NavigationBarColor = NavigationBarColorUpdate.ShowNavigationBar,
                MaintainFullScreenStatus = true
            }));

            // "none" is passed to the cascading ToggleNav while the drawer is open;
            // OffcanvasHidden or CloseOffCanvas later passes "voting-nav-bar".
            await ToggleNav.InvokeAsync("none");

            try
            {
                // Get wallet Balance
                var walletResult = await fanAPI.GetBalanceAsync();

                // A non-success balance result keeps the previous balance rather than failing the
                // opening.
                if (walletResult.IsSuccess)
                    walletAvailableBalance = walletResult.Result.AvailableBalance;

                var result = await fanAPI.GetGiftPackagesAsync();

                if (result.IsSuccess)
                {
                    giftPackages = result.Result;
                    // Explicitly re-renders so the fetched balance and packages appear; a failed
                    // package result leaves the old list and skips this render.
                    StateHasChanged();
                }
            }
            catch (Exception ex)
            {
                // Show alert
                WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject
                {
                    AlertMessage = Localizer["Alert.GiftPackagesNotLoaded"],
                    IconToShow = Icon.Error,
                    IsRedBackground = true
                }));

                // Any exception while loading shows the alert and closes the drawer again.
                await CloseOffCanvas();
            }
        }

        /// <summary>
        /// With manualHandleNavBar the nav bar is restored right away and the flag stops
        /// OffcanvasHidden from doing it a second time.
        /// </summary>
        public async Task CloseOffCanvas(bool manualHandleNavBar = false)
        {
            if (manualHandleNavBar)
            {
                manuallyHandledNavBar = true;
                await ToggleNav.InvokeAsync("voting-nav-bar");
            }
            await module.InvokeVoidAsync("closeOffCanvas",
                closeButton);
        }

        /// <summary>
        /// Removes the back-button handler first, then releases the JS module and the .NET
        /// reference handed to it.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            historyState.BackButtonPressed -= HandleNativeBack;

            if (module != null)
                await module.DisposeAsync();

            objRef?.Dispose();
        }

        /// <summary>
        /// Called from the JS module once the offcanvas has finished hiding, whichever way it was
        /// closed.
        /// </summary>
        [JSInvokable]
        public async void OffcanvasHidden()
        {
            if (initializeRefreshViewOnClose)
                refreshService.EnableRefresh();

            drawerShown = false;
            // Sends a PlayPauseVideoMessage with false to other listeners when the drawer closes.
            WeakReferenceMessenger.Default.Send(new PlayPauseVideoMessage(false));

            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new()
            {
                StatusBarHeight = 0,
                NavigationBarColor = OffCanvasHiddenNavigationBarColor ?? NavigationBarColorUpdate.HideNavigationBar,
                RestoreNavigationbarHeight = true,
                MaintainFullScreenStatus = true
            }));

            // Skips the nav toggle once when CloseOffCanvas(true) already did it, then resets the
            // flag for later closings.
            if (!manuallyHandledNavBar)
                await ToggleNav.InvokeAsync("voting-nav-bar");
            else
                manuallyHandledNavBar = false;
        }

        /// <summary>
        /// Triggered from the Top-up button's EventCallback, so the component re-renders after it
        /// completes; only a successful profile fetch switches to the top-up view, and any other
        /// outcome leaves the gift view.
        /// </summary>
        async Task ShowTopUp()
        {
            try
            {
                var result = await fanAPI.GetProfileAsync();

                if (result.IsSuccess)
                {
                    profile = result.Result;
                    showTopUp = true;
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only the local profile copy changes; the re-render from the EventCallback then shows
        /// TopUp in place of verification.
        /// </summary>
        public async Task OnMobileVerified(string phoneNumber)
        {
            profile.PhoneNumber = phoneNumber;
        }

        /// <summary>
        /// Refreshes the balance after a top-up and returns to the gift view; the selection is
        /// kept, so a now affordable package shows Send.
        /// </summary>
        public async Task OnTopUp()
        {
            var result = await fanAPI.GetBalanceAsync();

            if (result.IsSuccess)
                walletAvailableBalance = result.Result.AvailableBalance;

            showTopUp = false;
        }

        /// <summary>
        /// A press already handled by another listener is ignored. While sending, the press is
        /// consumed so the drawer stays open. While the drawer is shown it is closed and the press
        /// consumed; otherwise the press is left for others.
        /// </summary>
        public void HandleNativeBack(object? sender, BackButtonEventArgs e)
        {
            if (!e.ButtonPressHandled)
            {
                if (sending)
                {
                    e.ButtonPressHandled = true;
                }
                else if (drawerShown)
                {
                    CloseOffCanvas();
                    e.ButtonPressHandled = true;
                }
            }
        }
    }
}
