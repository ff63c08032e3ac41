/*
 * Shows a bottom sheet that offers a subscription to one creator profile. A caller invokes
 * ShowDrawer, which fetches the creator's plan details from the fan API, reports that a
 * subscription was started, stores the details so the render tree fills in, and asks a JavaScript
 * module to open the sheet. The module is imported on first render and given a .NET reference so
 * it can call OffcanvasHidden when the sheet closes, which clears the shown flag, optionally
 * re-enables refresh and restores the bar colours. While the sheet is open, the native back button
 * closes it through HistoryState, and tapping Subscribe records the current page before navigating
 * to a confirmation page with the plan prices in the query string.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Renvalin.Components.Alert;
using Renvalin.Domain.Shared.APIService;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Subscription.Requests;
using Renvalin.FanGateway.Contracts.Subscription.Responses;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Refresh;
using Renvalin.Shared.Resources;
using System.Globalization;

namespace Renvalin.Pages.Maui.Subscription;

public class SubscriptionDrawer : ComponentBase, IAsyncDisposable
{
    /// <summary>
    /// Scope attribute added to each element built here and repeated inside the raw markup strings,
    /// so the component's scoped styles apply to both.
    /// </summary>
    private const string CssScope = "b-o1mqpai4zb";

    /// <summary>
    /// Supplied by an ancestor; LoadSubscriptionDetails invokes it with true before the fetch and
    /// with false in its finally block, so the loading state is cleared on success, on a failed
    /// result and on an exception alike.
    /// </summary>
    [CascadingParameter]
    protected EventCallback<bool> ToggleLoading { get; set; }

    [Inject]
    private IRefreshService refreshService { get; set; }

    [Inject]
    private IStringLocalizer<Texts> Localizer { get; set; }

    [Inject]
    private HistoryState historyState { get; set; }

    [Inject]
    private NavigationManager Navigation { get; set; }

    [Inject]
    private IFanAPI fanAPI { get; set; }

    [Inject]
    IJSRuntime JS { get; set; }

    [Parameter]
    public Guid CelebrityProfileId { get; set; }

    [Parameter]
    public string Username { get; set; }

    [Parameter]
    public string ProfilePicture { get; set; }

    [Parameter]
    public bool ShowProfilePicture { get; set; }

    /// <summary>
    /// Null until the first render completes; LoadSubscriptionDetails and CloseDrawer call into it,
    /// so neither can run before OnAfterRenderAsync has imported it.
    /// </summary>
    private IJSObjectReference module;

    /// <summary>
    /// Handed to the JavaScript module so it can call back into OffcanvasHidden on this instance.
    /// </summary>
    private DotNetObjectReference<SubscriptionDrawer> objRef;

    /// <summary>
    /// Null until the first successful load; while null, the sheet body renders empty. A later load
    /// replaces it before the sheet is opened again.
    /// </summary>
    private CreatorSubscriptionDetailsDto subscriptionDetails;

    /// <summary>
    /// Filled by the element reference capture on the close button and passed to the module's
    /// initializeCloseEvent.
    /// </summary>
    private ElementReference? closeButton;

    /// <summary>
    /// Computed once when the component is created: "ar" if no default UI culture is set and the
    /// current UI culture name starts with "ar", or if the default UI culture name starts with
    /// "ar"; otherwise "en". For example, a default of "ar-SA" gives "ar", while no default with a
    /// current culture of "fr-FR" gives "en". It selects the language segment of the terms link.
    /// </summary>
    string language = (CultureInfo.DefaultThreadCurrentUICulture == null && CultureInfo.CurrentUICulture.Name.StartsWith("ar")) || (CultureInfo.DefaultThreadCurrentUICulture != null
    && CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar"))
    ? "ar"
    : "en";

    /// <summary>
    /// Set to true only after the sheet has been asked to open and back to false in
    /// OffcanvasHidden; HandleNativeBack reads it to decide whether a back press belongs to this
    /// sheet.
    /// </summary>
    public bool drawerShown;

    /// <summary>
    /// Overwritten by each ShowDrawer call and read when the sheet reports that it is hidden.
    /// </summary>
    private bool initializeRefreshViewOnClose { get;set; } = false;

    /// <summary>
    /// Sequence numbers are fixed constants so the renderer can match elements between renders,
    /// including those inside the conditional block and the benefits loop.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "main-container");
        builder.AddAttribute(2, CssScope);
        // Hidden trigger carrying the offcanvas toggle attributes for the sheet; the C# here opens
        // the sheet through the JavaScript module rather than through this button.
        builder.AddMarkupContent(3, "<button style=\"display:none;\" id=\"btnshowsubscriptionoffcanvas\" data-bs-toggle=\"offcanvas\" data-bs-target=\"#offCanvasSubscription\" aria-controls=\"offCanvasSubscription\" b-o1mqpai4zb></button>\r\n\r\n    ");

        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "offcanvas offcanvas-bottom");
        builder.AddAttribute(6, "data-bs-backdrop", "true");
        builder.AddAttribute(7, "tabindex", "-1");
        builder.AddAttribute(8, "id", "offCanvasSubscription");
        builder.AddAttribute(9, "aria-labelledby", "offcanvasBottomLabel");
        builder.AddAttribute(10, CssScope);

        builder.OpenElement(11, "div");
        builder.AddAttribute(12, "class", "offcanvas-header");
        builder.AddAttribute(13, CssScope);
        builder.OpenElement(14, "div");
        builder.AddAttribute(15, "class", "bottom-menu-header");
        builder.AddAttribute(16, CssScope);
        builder.OpenElement(17, "div");
        builder.AddAttribute(18, CssScope);
        builder.OpenElement(19, "button");
        builder.AddAttribute(20, "class", "bottom-menu-close-button");
        builder.AddAttribute(21, "data-bs-dismiss", "offcanvas");
        builder.AddAttribute(22, "aria-label", "Close");
        builder.AddAttribute(23, "id", "btnclosesubscriptionoffcanvas");
        builder.AddAttribute(24, CssScope);
        // Stores the rendered close button so OnAfterRenderAsync can pass it to the JavaScript
        // module.
        builder.AddElementReferenceCapture(25, value => closeButton = value);
        builder.AddMarkupContent(26, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/sheet-button-white.svg\" class=\"svg_icon\" alt=\"sheet-button-white\" b-o1mqpai4zb>");
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(27, "\r\n        ");

        builder.OpenElement(28, "div");
        builder.AddAttribute(29, "class", "offcanvas-body");
        builder.AddAttribute(30, CssScope);

        // The whole sheet body depends on loaded details, so the header and close button render
        // before any fetch but the plan content does not.
        if (subscriptionDetails != null)
        {
            builder.OpenElement(31, "div");
            builder.AddAttribute(32, "class", "subscription-container");
            builder.AddAttribute(33, CssScope);

            builder.OpenElement(34, "div");
            builder.AddAttribute(35, "class", "fs-15 fw-600 header");
            builder.AddAttribute(36, CssScope);
            builder.AddContent(37, Localizer["Subscription.SubscribeTo"].Value);
            builder.AddContent(38, " ");
            builder.AddContent(39, Username);
            builder.CloseElement();
            builder.AddMarkupContent(40, "\r\n\r\n                    ");

            builder.OpenElement(41, "div");
            builder.AddAttribute(42, "class", "prompt-container");
            builder.AddAttribute(43, CssScope);

            // When the avatar is hidden, the prompt and pricing blocks below add centering classes
            // instead, so the text sits in the middle of the full width.
            if (ShowProfilePicture)
            {
                builder.OpenElement(44, "div");
                builder.AddAttribute(45, CssScope);
                builder.OpenElement(46, "img");
                builder.AddAttribute(47, "class", "avatar");
                builder.AddAttribute(48, "src", ProfilePicture);
                builder.AddAttribute(49, CssScope);
                builder.CloseElement();
                builder.CloseElement();
            }

            builder.OpenElement(50, "div");
            builder.AddAttribute(51, "style", "width:100%;");
            builder.AddAttribute(52, CssScope);

            builder.OpenElement(53, "div");
            // With ShowProfilePicture false the class becomes "fs-13 subscribe-prompt text-center
            // px-1"; with true it ends in a trailing space and no extra classes.
            builder.AddAttribute(54, "class", "fs-13 subscribe-prompt " + (!ShowProfilePicture ? "text-center px-1" : ""));
            builder.AddAttribute(55, CssScope);
            builder.AddContent(56, Localizer["Subscription.SubscribeGetAccess"].Value);
            builder.CloseElement();
            builder.AddMarkupContent(57, "\r\n\r\n                            ");

            builder.OpenElement(58, "div");
            builder.AddAttribute(59, "class", "fs-13 subscription-pricing " + (!ShowProfilePicture ? "text-center" : ""));
            builder.AddAttribute(60, CssScope);
            builder.OpenElement(61, "div");
            builder.AddAttribute(62, CssScope);
            builder.OpenElement(63, "span");
            builder.AddAttribute(64, "class", "fw-600");
            builder.AddAttribute(65, "dir", "auto");
            builder.AddAttribute(66, CssScope);
            builder.AddContent(67, subscriptionDetails.PriceInMilz);
            builder.AddContent(68, " ");
            builder.AddContent(69, Localizer["Subscription.MilzMonthly"].Value);
            builder.CloseElement();
            builder.OpenElement(70, "span");
            builder.AddAttribute(71, CssScope);
            builder.AddContent(72, " - ");
            builder.AddContent(73, subscriptionDetails.PriceInUSD);
            builder.AddContent(74, "$");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(75, "\r\n                                ");
            builder.OpenElement(76, "div");
            builder.AddAttribute(77, CssScope);
            builder.AddContent(78, Localizer["Subscription.CancelAnytime"].Value);
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(79, "\r\n\r\n                    ");

            builder.OpenElement(80, "div");
            builder.AddAttribute(81, "class", "fs-11 mid-gray subscription-terms");
            builder.AddAttribute(82, CssScope);
            builder.AddContent(83, Localizer["Subscription.TappingSubscribe"].Value);
            builder.OpenElement(84, "a");
            builder.AddAttribute(85, "class", "complementary");
            // The language segment is either "ar" or "en", picked when the component was created.
            builder.AddAttribute(86, "href", "https://www.app.example/" + language + "/terms-and-conditions/");
            builder.AddAttribute(87, CssScope);
            builder.AddContent(88, " ");
            builder.AddContent(89, " ");
            builder.AddContent(90, Localizer["Subscription.SubscriptionTerms"].Value);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(91, "\r\n\r\n                    ");

            builder.OpenElement(92, "div");
            builder.AddAttribute(93, "class", "button-container");
            builder.AddAttribute(94, CssScope);
            builder.OpenElement(95, "button");
            builder.AddAttribute(96, "class", "btn btn-primary");
            // The click handler navigates to the confirmation page, while the offcanvas toggle
            // attributes on the same button make that click also close the open sheet.
            builder.AddAttribute(97, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowSubscriptionConfirmation));
            builder.AddAttribute(98, "data-bs-toggle", "offcanvas");
            builder.AddAttribute(99, "data-bs-target", "#offCanvasSubscription");
            builder.AddAttribute(100, CssScope);
            builder.AddContent(101, Localizer["Subscription.Subscribe"].Value);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(102, "\r\n\r\n                    ");

            builder.OpenElement(103, "div");
            builder.AddAttribute(104, "class", "benefits-container");
            builder.AddAttribute(105, CssScope);
            builder.OpenElement(106, "div");
            builder.AddAttribute(107, "class", "fs-13 fw-600 benefits-header");
            builder.AddAttribute(108, CssScope);
            builder.AddContent(109, Localizer["Subscription.WhatGetSubscriber"].Value);
            builder.CloseElement();

            // One row per benefit; BadgeURL is appended to the icons folder path, so it is
            // expected to be a file name relative to that folder.
            foreach (var benefit in subscriptionDetails.Benefits)
            {
                builder.OpenElement(110, "div");
                builder.AddAttribute(111, "class", "subscription-benefit");
                builder.AddAttribute(112, CssScope);
                builder.OpenElement(113, "div");
                builder.AddAttribute(114, CssScope);
                builder.OpenElement(115, "img");
                builder.AddAttribute(116, "src", "_content/Renvalin.Pages.Maui/images/icons/" + benefit.BadgeURL);
                builder.AddAttribute(117, CssScope);
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(118, "\r\n                                ");
                builder.OpenElement(119, "div");
                builder.AddAttribute(120, "class", "benefit-text");
                builder.AddAttribute(121, CssScope);
                builder.OpenElement(122, "div");
                builder.AddAttribute(123, "class", "benefit-title");
                builder.AddAttribute(124, CssScope);
                builder.AddContent(125, benefit.Name);
                builder.CloseElement();
                builder.AddMarkupContent(126, "\r\n                                    ");
                builder.OpenElement(127, "div");
                builder.AddAttribute(128, "class", "benefit-description");
                // Keeps the line breaks inside the description text when it is shown.
                builder.AddAttribute(129, "style", "white-space: pre-line;");
                builder.AddAttribute(130, CssScope);
                builder.AddContent(131, benefit.Description);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }

            builder.CloseElement();
            builder.CloseElement();
        }

        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Runs its setup only once: it imports the module, creates the .NET reference and wires the
    /// close event before any show or close call can reach the module.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            module = await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Renvalin.Pages.Maui/Subscription/SubscriptionDrawer.razor.js");

            objRef = DotNetObjectReference.Create(this);

            await module.InvokeVoidAsync("initializeCloseEvent", closeButton, objRef);
        }
    }

    protected override async Task OnInitializedAsync()
    {
        // Paired with the removal in DisposeAsync so the history service stops calling this
        // component once it is gone.
        historyState.BackButtonPressed += HandleNativeBack;
    }

    /// <summary>
    /// Opens the sheet only after a successful fetch; a failed result shows the "no subscription
    /// plan" alert, an exception shows the "couldn't be loaded" alert, and in both cases the sheet
    /// stays closed and drawerShown is left as it was.
    /// </summary>
    private async Task LoadSubscriptionDetails()
    {
        await ToggleLoading.InvokeAsync(true);

        try
        {
            var result = await fanAPI.GetCreatorSubscriptionDetailsAsync(CelebrityProfileId);

            if (result.IsSuccess)
            {
                // Sent before the details are stored, so if this call throws, the catch block
                // shows the load failure alert and the sheet is not opened.
                await fanAPI.TriggerSubscriptionInitiatedAsync(new SubscribeUnsubscribeDto
                {
                    CelebrityProfileId = CelebrityProfileId
                });

                subscriptionDetails = result.Result;
                // Requests a render with the new details before the module is asked to open the
                // sheet.
                StateHasChanged();

                await module.InvokeVoidAsync("showOffCanvas");

                // Set only after showOffCanvas has completed, so a back press during loading is
                // not claimed by this sheet.
                drawerShown = true;

                // Bar colours used while the sheet is open; OffcanvasHidden sends the opposite
                // pairing when it closes.
                WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate { StatusBarColor = StatusBarColorUpdate.NoColor, NavigationBarColor = NavigationBarColorUpdate.White, MaintainFullScreenStatus = true }));

            }
            else
            {
                WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject
                {
                    AlertMessage = Localizer["Alert.CreatorDontHaveSubscriptionPlan"],
                    IconToShow = Icon.Exclamation,
                    IsRedBackground = true
                }));
            }
        }
        catch (Exception)
        {
            WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject
            {
                AlertMessage = Localizer["Alert.SubscriptionCouldntBeLoaded"],
                IconToShow = Icon.Exclamation,
                IsRedBackground = true
            }));
        }
        finally
        {
            await ToggleLoading.InvokeAsync(false);
        }
    }

    [JSInvokable]
    public async void OffcanvasHidden()
    {
        // Refresh is re-enabled only when the ShowDrawer call that opened this sheet asked for it.
        if(initializeRefreshViewOnClose)
            refreshService.EnableRefresh();

        drawerShown = false;

        // Sends a PlayPauseVideoMessage with false to any listeners when the sheet closes.
        WeakReferenceMessenger.Default.Send(new PlayPauseVideoMessage(false));

        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate { StatusBarColor = StatusBarColorUpdate.White, NavigationBarColor = NavigationBarColorUpdate.NoColor, MaintainFullScreenStatus = true }));
    }

    void ShowSubscriptionConfirmation()
    {
        // Records the current base-relative path so the history stack can return here from the
        // confirmation page.
        historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));

        // Username and ProfilePicture are escaped, and null becomes an empty value. Prices use the
        // invariant culture so a value like 4.99 is not written as "4,99" under a culture whose
        // decimal separator is a comma.
        Navigation.NavigateTo($"/subscription-confirmation?CelebrityProfileId={CelebrityProfileId}&Username={Uri.EscapeDataString(Username ?? string.Empty)}&ProfilePicture={Uri.EscapeDataString(ProfilePicture ?? string.Empty)}&PriceInMilz={subscriptionDetails.PriceInMilz.ToString(CultureInfo.InvariantCulture)}&PriceInUSD={subscriptionDetails.PriceInUSD.ToString(CultureInfo.InvariantCulture)}", false, false);
    }

    /// <summary>
    /// Public entry point for callers; it stores the refresh choice before loading, so
    /// OffcanvasHidden later uses the value from this call.
    /// </summary>
    public async Task ShowDrawer(bool reinitializeRefreshView = false)
    {
        initializeRefreshViewOnClose = reinitializeRefreshView;

        await LoadSubscriptionDetails();
    }

    public async Task CloseDrawer()
    {
        // Only asks the module to close the sheet; drawerShown is reset when the module reports
        // the hide through OffcanvasHidden.
        await module.InvokeVoidAsync("closeOffCanvas");
    }

    /// <summary>
    /// Does nothing if another handler already claimed the press. If the sheet is open, it claims
    /// the press and closes the sheet; otherwise it leaves the press unclaimed for other handlers.
    /// </summary>
    public void HandleNativeBack(object sender, BackButtonEventArgs e)
    {
        if (!e.ButtonPressHandled)
        {
            if (drawerShown)
            {
                e.ButtonPressHandled = true;

                CloseDrawer();
            }

            else
                e.ButtonPressHandled = false;
        }
    }

    public async ValueTask DisposeAsync()
    {
        // Removes the handler added in OnInitializedAsync so back presses are no longer routed to
        // this component.
        historyState.BackButtonPressed -= HandleNativeBack;
    }
}
