/*
 * Renders a bottom offcanvas drawer where the user buys one piece of post content with wallet
 * balance, or switches to a top-up or phone-verification view when the balance is too low. A
 * parent calls ShowDrawer, which hides the nav bar, asks the JS module to open the offcanvas and
 * then loads the balance. The render tree compares that balance with the price to offer either a
 * purchase button or a top-up button. PurchasePost calls the API, holds a loading view for a
 * random delay, raises OnContentPurchased and closes the drawer. Every close goes through
 * ManualClose, which does nothing while a purchase is running. The JS module is imported on first
 * render, so ShowDrawer and CloseDrawer need that render to have finished; the native back handler
 * is attached in OnInitializedAsync and detached in DisposeAsync.
 */
using AsyncAwaitBestPractices;
using CommunityToolkit.Mvvm.Messaging;
using FanGateway.Contracts.Wallet;
using Humanizer;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Renvalin.Components.Alert;
using Renvalin.Components.Loader;
using Renvalin.FanGateway.Contracts.Post.Requests;
using Renvalin.Pages.Maui.Wallet;
using Renvalin.Services.ProfileService.Application.Contracts.Responses;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Refresh;
using Renvalin.Shared.Resources;

namespace Renvalin.Pages.Maui.Post;

public class PostPurchaseDrawer : ComponentBase, IAsyncDisposable
{
    #region Cascading Parameters
    /// <summary>
    /// Show a loading indicator
    /// </summary>
    [CascadingParameter]
    protected EventCallback<bool> ToggleLoading { get; set; }

    /// <summary>
    /// Handle nav color
    /// </summary>
    [CascadingParameter]
    protected EventCallback<string> ToggleNav { get; set; }
    #endregion

    #region Parameters
    /// <summary>
    /// Posters picture
    /// </summary>
    [Parameter]
    public string ProfilePicture { get; set; }

    /// <summary>
    /// Id of the post
    /// </summary>
    [Parameter]
    public Guid PostId { get; set; }

    /// <summary>
    /// Id of the content
    /// </summary>
    [Parameter]
    public Guid ContentId { get; set; }

    /// <summary>
    /// Price in milz
    /// </summary>
    [Parameter]
    public int PriceInMilz { get; set; }

    /// <summary>
    /// Which feed the post is from
    /// 1 = public feed
    /// 2 = subscription feed
    /// 3 = exclusive feed
    /// </summary>
    [Parameter]
    public int FeedSource { get; set; }
    #endregion

    #region Injections
    /// <summary>
    /// Services come from dependency injection; fanAPI supplies balance, profile and purchase
    /// calls, and deviceInfo toggles the swipe-back gesture during a purchase.
    /// </summary>
    [Inject] private IRefreshService refreshService { get; set; }
    [Inject] private IMyDeviceInfo deviceInfo { get; set; }
    [Inject] private HistoryState historyState { get; set; }
    [Inject] private IStringLocalizer<Texts> Localizer { get; set; }
    [Inject] private FanGateway.Contracts.IFanAPI fanAPI { get; set; }
    [Inject] private IJSRuntime JS { get; set; }
    #endregion

    #region Events
    /// <summary>
    /// The tuple carries this drawer's PostId and FeedSource parameters plus the string result of
    /// PurchaseContentAsync as the content URL; it is raised only when the purchase succeeds.
    /// </summary>
    [Parameter]
    public EventCallback<(Guid PostId, int FeedSource, string ContentUrl)> OnContentPurchased { get; set; }
    #endregion

    /// <summary>
    /// Starts at 0 and is replaced only by a successful balance call; the render compares it with
    /// the int PriceInMilz, so with a price above 0 the top-up button shows until a balance
    /// arrives.
    /// </summary>
    private decimal BalanceInMilz = 0;

    /// <summary>
    /// When true, the body shows the LoadingStar instead of the price view. It is set by
    /// PurchasePost and cleared only in ManualClose.
    /// </summary>
    private bool showLoading = false;

    /// <summary>
    /// Filled once in OnInitializedAsync with two localized lines and passed to LoadingStar.
    /// </summary>
    private string[] LoadingMessages;

    /// <summary>
    /// True for the whole of PurchasePost. While set, ManualClose does nothing and
    /// CloseButtonAttributes drops the dismiss attribute.
    /// </summary>
    private bool purchasing = false;

    /// <summary>
    /// Null until the first render imports the JS module.
    /// </summary>
    private IJSObjectReference module;

    /// <summary>
    /// Captured from the hidden close button during render and handed to the JS module's
    /// initializeCloseEvent.
    /// </summary>
    private ElementReference? closeButton = null;

    /// <summary>
    /// Chooses between the purchase layout and the top-up / mobile-verification layout.
    /// </summary>
    private bool showTopUp = false;

    /// <summary>
    /// An Id of Guid.Empty is how ShowTopUp knows the profile has not been fetched yet.
    /// </summary>
    private ProfileDto profile = new ProfileDto(Guid.Empty);

    /// <summary>
    /// Read by HandleNativeBack so the back button only closes the drawer while it is open.
    /// </summary>
    public bool drawerShown = false;

    /// <summary>
    /// Dont allow the drawer to be closed or interacted when we are loading
    /// </summary>
    private Dictionary<string, object> CloseButtonAttributes
    {
        // A new dictionary is built on every read, so each render reflects the current value of
        // purchasing.
        get
        {
            // Without data-bs-dismiss, Bootstrap will not close the offcanvas when the hidden
            // button is clicked during a purchase.
            if (purchasing) { return new Dictionary<string, object> { }; }
            else { return new Dictionary<string, object> { { "data-bs-dismiss", "offcanvas" } }; }
        }
    }
    /// <summary>
    /// Passed to the JS showOffCanvas call when the drawer opens.
    /// </summary>
    [Parameter]
    public bool DisableMainFeedSwiper { get; set; }
    /// <summary>
    /// Selects the 24-hour wording of the purchase prompt.
    /// </summary>
    [Parameter]
    public bool Is24Hours { get; set; }

    /// <summary>
    /// The sequence numbers are fixed per source position and rise in source order, which Blazor's
    /// diffing relies on; new elements need their own numbers rather than reusing existing ones.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "main-container");
        // This hidden trigger targets the offcanvas id set below, so the id and its data-bs-target
        // must stay matched.
        builder.AddMarkupContent(2, "<button style=\"display:none;\" id=\"btnshowpostpurchaseoffcanvas\" data-bs-toggle=\"offcanvas\" data-bs-target=\"#offcanvasBottomPostPurchase\" aria-controls=\"offcanvasBottomPostPurchase\"></button>");

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "offcanvas offcanvas-bottom");
        // A static backdrop means clicking outside the drawer does not dismiss it; closing happens
        // only through the buttons, the JS module or the back handler.
        builder.AddAttribute(5, "data-bs-backdrop", "static");
        builder.AddAttribute(6, "tabindex", "-1");
        builder.AddAttribute(7, "id", "offcanvasBottomPostPurchase");
        builder.AddAttribute(8, "aria-labelledby", "offcanvasBottomLabel");

        // Hidden close button used by the js module
        builder.OpenElement(9, "button");
        builder.AddAttribute(10, "style", "display:none;");
        // Clicks on this hidden button run ManualClose, so closing from JS still resets nav,
        // status bar and loading state.
        builder.AddAttribute(11, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ManualClose));
        builder.AddAttribute(12, "class", "bottom-menu-close-button");
        builder.AddMultipleAttributes(13, CloseButtonAttributes);
        builder.AddAttribute(14, "aria-label", "Close");
        builder.AddAttribute(15, "id", "btnclosepostpurchaseoffcanvas");
        builder.AddElementReferenceCapture(16, value => closeButton = value);
        builder.CloseElement();

        if (!showTopUp)
        {
            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "offcanvas-header bg-contrast");
            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "bottom-menu-header");
            // While loading, the header shows a plain image whose click runs ManualClose but
            // carries no dismiss attribute, so Bootstrap itself does not close the drawer.
            if (!showLoading)
            {
                builder.OpenElement(21, "button");
                builder.AddAttribute(22, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ManualClose));
                builder.AddAttribute(23, "class", "bottom-menu-close-button");
                builder.AddAttribute(24, "data-bs-dismiss", "offcanvas");
                builder.AddAttribute(25, "aria-label", "Close");
                builder.AddAttribute(26, "id", "btnclosepostpurchaseoffcanvas");
                builder.AddMarkupContent(27, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/sheet-button-gray.svg\" class=\"svg_icon\" alt=\"sheet-button-gray\">");
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(28, "img");
                builder.AddAttribute(29, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ManualClose));
                builder.AddAttribute(30, "src", "_content/Renvalin.Pages.Maui/images/icons/sheet-button-gray.svg");
                builder.AddAttribute(31, "class", "svg_icon");
                builder.AddAttribute(32, "alt", "sheet-button-gray");
                builder.CloseElement();
                builder.AddMarkupContent(33, "<button class=\"bottom-menu-close-button\" style=\"display:none;\" data-bs-dismiss=\"offcanvas\" aria-label=\"Close\" id=\"btnclosepostpurchaseoffcanvas\"></button>");
            }
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(34, "div");
            builder.AddAttribute(35, "class", "offcanvas-body purchase bg-contrast");
            if (!showLoading)
            {
                builder.OpenElement(36, "div");
                builder.AddAttribute(37, "class", "post-owner-container");
                builder.OpenElement(38, "img");
                builder.AddAttribute(39, "class", "post-owner-container-avatar");
                builder.AddAttribute(40, "src", ProfilePicture);
                builder.CloseElement();
                builder.OpenElement(41, "div");
                builder.AddAttribute(42, "class", "fs-13 surface text-center");
                if (Is24Hours)
                {
                    builder.AddContent(43, Localizer["PostPurchase.PurchasePrompt24Hours"].Value);
                }
                else
                {
                    builder.AddContent(44, Localizer["PostPurchase.PurchasePrompt"].Value);
                }
                builder.CloseElement();
                builder.CloseElement();

                builder.OpenElement(45, "div");
                builder.AddAttribute(46, "class", "surface fw-600 price-container");
                builder.OpenElement(47, "span");
                builder.AddAttribute(48, "class", "fs-22");
                // The price is printed as the raw integer, followed by the localized unit label.
                builder.AddContent(49, PriceInMilz);
                builder.CloseElement();
                builder.AddContent(50, " ");
                builder.OpenElement(51, "span");
                builder.AddAttribute(52, "class", "fs-10");
                builder.AddContent(53, Localizer["PostPurchase.Milz"].Value);
                builder.CloseElement();
                builder.CloseElement();

                builder.OpenElement(54, "div");
                builder.AddAttribute(55, "class", "text-center button-container");
                // Example: price 50 with balance 30 shows the top-up button; balance 50 or more
                // shows the purchase button.
                if (BalanceInMilz >= PriceInMilz)
                {
                    builder.OpenElement(56, "button");
                    // Both action buttons stay disabled while a balance request is in flight.
                    builder.AddAttribute(57, "disabled", fetching);
                    builder.AddAttribute(58, "class", "btn btn-primary fs-13");
                    builder.AddAttribute(59, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, PurchasePost));
                    builder.AddContent(60, Localizer["PostPurchase.PurchaseButton"].Value);
                    builder.CloseElement();
                }
                else
                {
                    builder.OpenElement(61, "button");
                    builder.AddAttribute(62, "disabled", fetching);
                    builder.AddAttribute(63, "class", "btn btn-primary fs-13");
                    builder.AddAttribute(64, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowTopUp));
                    builder.AddContent(65, Localizer["PostPurchase.TopUpWalletButton"].Value);
                    builder.CloseElement();
                }
                builder.CloseElement();

                builder.OpenElement(66, "div");
                builder.AddAttribute(67, "class", "fs-15 surface text-center cancel");
                // Cancel goes through CloseDrawer, which resets state and then asks the JS module
                // to close the offcanvas.
                builder.AddAttribute(68, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseDrawer));
                builder.AddContent(69, Localizer["PostPurchase.CancelButton"].Value);
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(70, "div");
                builder.AddAttribute(71, "class", "loading-wrapper");
                builder.OpenComponent<LoadingStar>(72);
                builder.AddAttribute(73, "Messages", LoadingMessages);
                builder.CloseComponent();
                builder.CloseElement();
            }
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(74, "div");
            builder.AddAttribute(75, "class", "offcanvas-header-topup");
            builder.OpenElement(76, "div");
            builder.AddAttribute(77, "class", "bottom-menu-header-topup");
            builder.OpenElement(78, "div");
            builder.OpenElement(79, "button");
            builder.AddAttribute(80, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ManualClose));
            builder.AddAttribute(81, "class", "bottom-menu-close-button");
            builder.AddAttribute(82, "data-bs-dismiss", "offcanvas");
            builder.AddAttribute(83, "aria-label", "Close");
            builder.AddAttribute(84, "id", "btncloseoffcanvas");
            builder.AddMarkupContent(85, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/bottom-sheet-button.svg\" class=\"svg_icon\" alt=\"bottom-sheet-button\">");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(86, "<div style=\"height: 23px\"></div>");
            builder.OpenElement(87, "div");
            builder.AddAttribute(88, "class", "fs-15 fw-600");
            // The presence of a phone number decides both the heading and whether the body shows
            // TopUp or MobileVerification.
            if (!string.IsNullOrEmpty(profile.PhoneNumber))
            {
                builder.AddContent(89, Localizer["Wallet.SelectAmount"].Value);
            }
            else
            {
                builder.AddContent(90, Localizer["Wallet.AddYourNumber"].Value);
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(91, "<div class=\"fs-15 fw-600\" style=\"margin-bottom: 20px;\"></div>");

            if (!string.IsNullOrEmpty(profile.PhoneNumber))
            {
                builder.OpenElement(92, "div");
                builder.AddAttribute(93, "class", "offcanvas-body");
                builder.OpenComponent<TopUp>(94);
                // After a top-up, OnTopUp returns to the purchase view and reloads the balance.
                builder.AddAttribute(95, "OnTopUp", EventCallback.Factory.Create(this, OnTopUp));
                builder.CloseComponent();
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(96, "div");
                builder.AddAttribute(97, "class", "offcanvas-body");
                builder.OpenComponent<MobileVerification>(98);
                // Once verified, the phone number is stored on profile, so the next render shows
                // TopUp.
                builder.AddAttribute(99, "OnMobileVerified", EventCallback.Factory.Create<string>(this, OnMobileVerified));
                builder.CloseComponent();
                builder.CloseElement();
            }
        }
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// The module import must finish here before ShowDrawer or CloseDrawer can call into it.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            module = await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Renvalin.Pages.Maui/Post/PostPurchaseDrawer.razor.js");

            // Hands the captured hidden close button to the JS module.
            await module.InvokeVoidAsync("initializeCloseEvent", closeButton);
        }
    }
    protected override async Task OnInitializedAsync()
    {
        // The back-button subscription is removed in DisposeAsync.
        historyState.BackButtonPressed += HandleNativeBack;

        LoadingMessages = new string[]
        {
            Localizer["PostPurchase.PaymentMessageL1"].ToString(),
            Localizer["PostPurchase.PaymentMessageL2"].ToString()
        };
    }
    /// <summary>
    /// Set around balance requests to disable the action buttons.
    /// </summary>
    private bool fetching;
    /// <summary>
    /// Load balance from the api
    /// </summary>
    private async Task LoadBalance()
    {
        // Rendering before the await shows the buttons as disabled while the request runs.
        fetching = true;
        StateHasChanged();
        try
        {
            var response = await fanAPI.GetBalanceAsync();

            if (response.IsSuccess)
            {
                BalanceInMilz = response.Result.AvailableBalance;
            }
            else
            {
                // A non-success response is turned into an exception so it shares the catch path,
                // which closes the drawer and sends an error alert through the messenger.
                throw new Exception();
            }
        }
        catch (Exception)
        {
            // Close drawer
            CloseDrawer();

            // Show error
            WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject { AlertMessage = Localizer["Alert.PostPurchaseDrawerCouldntBeLoaded"], IconToShow = Icon.Error, IsRedBackground = true }));
            return;
        }
        // On success the buttons re-enable and the render picks purchase or top-up from the new
        // balance.
        fetching = false;
        StateHasChanged();
    }
    /// <summary>
    /// Set by ShowDrawer and read by ManualClose to decide whether to re-enable the refresh service
    /// on close.
    /// </summary>
    bool initializeRefreshViewOnClose = false;
    /// <summary>
    /// Send the purchase request to the api
    /// </summary>
    private async Task PurchasePost()
    {
        try
        {
            // We are purchasing the post
            purchasing = true;

            // Dis allow back forward gesture
            deviceInfo.SetAllowBackwardForwardNavigationGesture(false);

            // Show loading
            showLoading = true;

            // Only ContentId is sent; PostId and FeedSource are used only in the success callback.
            var request = new PurchaseContentDto
            {
                ContentId = ContentId,
            };

            var result = await fanAPI.PurchaseContentAsync(request);



            // Random.Next excludes its upper bound, so the wait is 1500 to 2499 ms; it runs after
            // both success and failure, keeping the loading view up for at least that long.
            await Task.Delay(new Random().Next(1500, 2500));

            // On failure the same error alert is used as for an exception, and the callback is not
            // raised.
            if (result.IsSuccess)
            {
                await OnContentPurchased.InvokeAsync((PostId, FeedSource, result.Result));
            }
            else
            {
                WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject { AlertMessage = Localizer["Alert.ProblemPurchasingPost"], IconToShow = Icon.Error, IsRedBackground = true }));
            }
        }
        catch (Exception)
        {
            WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject { AlertMessage = Localizer["Alert.ProblemPurchasingPost"], IconToShow = Icon.Error, IsRedBackground = true }));
        }
        finally
        {
            // purchasing must be cleared before CloseDrawer, because ManualClose does nothing
            // while it is true; otherwise the loading state and nav would not be reset.
            purchasing = false;

            StateHasChanged();

            // Close drawer
            CloseDrawer();

            // The swipe gesture is restored on every path, since it was disabled at the start of
            // the purchase.
            deviceInfo.SetAllowBackwardForwardNavigationGesture(true);
        }
    }

    /// <summary>
    /// Show the offcanvas drawer
    /// </summary>
    public async Task ShowDrawer(bool reinitializeRefreshView = false)
    {
        // Remembered until ManualClose, which re-enables the refresh service if this is true.
        initializeRefreshViewOnClose = reinitializeRefreshView;

        // Each opening starts on the purchase view, even if the drawer was last closed from the
        // top-up view.
        showTopUp = false;

        // Hides the nav bar; ManualClose restores it with "voting-nav-bar".
        await ToggleNav.InvokeAsync("voting-nav-bar-none");
        // Needs module, which is set only after the first render has completed.
        await module.InvokeVoidAsync("showOffCanvas", DisableMainFeedSwiper);
        drawerShown = true;
        // The balance loads after the drawer is visible, so the user first sees the buttons
        // disabled.
        await LoadBalance();
    }

    /// <summary>
    /// Close the offcanvas drawer
    /// </summary>
    public async void CloseDrawer()
    {
        // Handle view close
        await ManualClose();

        // State is reset through ManualClose first, then the JS module closes the offcanvas.
        await module.InvokeVoidAsync("closeOffCanvas");
    }

    /// <summary>
    /// Also wired directly to the close buttons. It does nothing during a purchase; otherwise it
    /// restores refresh, status bar and nav, and clears showLoading and drawerShown.
    /// </summary>
    public async Task ManualClose()
    {
        if (!purchasing)
        {
            if (initializeRefreshViewOnClose)
            {
                refreshService.EnableRefresh();
            }

            // Handle nav
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
            {
                NavigationBarColor = NavigationBarColorUpdate.Normal,
                MaintainFullScreenStatus = true
            }));

            await ToggleNav.InvokeAsync("voting-nav-bar");

            showLoading = false;
            drawerShown = false;

            StateHasChanged();
        }
    }

    /// <summary>
    /// Called when wallet has no balance open mobile verification or top up request
    /// </summary>
    private async Task ShowTopUp()
    {
        // The profile is fetched at most once per component; a failed fetch leaves Id empty, so
        // the next call tries again.
        if (profile.Id == Guid.Empty)
        {
            // The cascading loader wraps only the profile fetch and is turned off in finally, even
            // on failure.
            await ToggleLoading.InvokeAsync(true);

            try
            {
                var response = await fanAPI.GetProfileAsync();

                if (response.IsSuccess)
                {
                    profile = response.Result;
                }
            }
            catch (Exception)
            {
                // Fail silently this is not critical
            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }
        // Switches the navigation bar to the contrast colour for the top-up view; OnTopUp and
        // ManualClose set it back to Normal.
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate()
        {
            NavigationBarColor = NavigationBarColorUpdate.Contrast
        }));

        // The top-up view appears when the component re-renders after this event handler finishes.
        showTopUp = true;
    }

    /// <summary>
    /// Handle mobile verification from the wallet
    /// </summary>
    public async Task OnMobileVerified(string phoneNumber)
    {
        // Only the local profile copy changes; the next render shows TopUp because the phone
        // number is now set.
        profile.PhoneNumber = phoneNumber;
    }

    /// <summary>
    /// After topping up wallet, get the balance and show the purchase button accordingly
    /// </summary>
    public async Task OnTopUp()
    {
        // Goes back to the purchase view with the buttons disabled until the new balance arrives.
        showTopUp = false;
        fetching = true;
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate()
        {
            NavigationBarColor = NavigationBarColorUpdate.Normal
        }));

        try
        {
            var response = await fanAPI.GetBalanceAsync();

            if (response.IsSuccess)
            {
                BalanceInMilz = response.Result.AvailableBalance;
            }
        }
        catch (Exception)
        {
            // Fail silently
            return;
        }
        finally
        {
            // Cleared on every path, including the silent catch, so the buttons do not stay
            // disabled.
            fetching = false;
        }
    }

    /// <summary>
    /// Acts only on back presses that no other handler has marked as handled.
    /// </summary>
    public void HandleNativeBack(object sender, BackButtonEventArgs e)
    {
        if (!e.ButtonPressHandled) // Handle only is something else hasn't already dealt with it
        {
            // Cant close bottom sheet while we are loading payment
            if (showLoading)
            {
                // Marking the press handled while loading stops other handlers from navigating
                // away mid-payment.
                e.ButtonPressHandled = true;
                return;
            }

            // Only allow closing when opened
            if (drawerShown)
            {
                // Closes the drawer and claims the press; when the drawer is closed the press is
                // left for other handlers.
                CloseDrawer();
                e.ButtonPressHandled = true;
            }
        }
    }
    public async ValueTask DisposeAsync()
    {
        // Detaching the handler stops HistoryState from calling into this component after
        // disposal.
        historyState.BackButtonPressed -= HandleNativeBack;

        try
        {
            if (module is not null)
            {
                // Disposing the JS module can fail if the JS runtime is already gone, so errors
                // are caught and ignored.
                await module.DisposeAsync();
            }
        }
        catch (Exception)
        {
            //Possible that App is shutting down
        }
    }
}
