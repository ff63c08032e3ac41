/*
 * Code-behind for a Blazor drawer that lets the user end a subscription to one profile, opened by
 * a parent through ShowDrawer and closed by the drawer's own close button, by CloseDrawer or by
 * the native back button. After the first render it imports a JavaScript module and hands it the
 * close button and a .NET reference, so the script can call OffcanvasHidden once the off-canvas
 * hides. ShowDrawer rebuilds the prompt texts, shows the drawer, recolours the status bar and,
 * when no expiry date is known, fetches it from the fan gateway. The CentralPrompt's menu lists
 * drive Unsubscribe, which notifies the parent on success or raises an alert on failure.
 * ShowDrawer and CloseDrawer rely on the module set during the first render.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Renvalin.Components.Alert;
using Renvalin.Components.CentralPrompt;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Subscription.Requests;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Refresh;
using Renvalin.Shared.Resources;
using Renvalin.Shared.Subscriptions;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.JSInterop;

namespace Renvalin.Pages.Maui.Subscription;

public partial class UnsubscribeDrawer
{
    private IJSObjectReference module;
    private DotNetObjectReference<UnsubscribeDrawer> objRef;
    private ElementReference? closeButton;
    private CentralPrompt centralPrompt;
    /// <summary>
    /// True from ShowDrawer until the drawer is closed; HandleNativeBack reads it to decide whether
    /// to consume a back press.
    /// </summary>
    public bool drawerShown;
    /// <summary>
    /// Captured by ShowDrawer so that OffcanvasHidden re-enables refresh only for callers that
    /// asked for it.
    /// </summary>
    private bool initializeRefreshViewOnClose;

    /// <summary>
    /// The four prompt lists are read in parallel by index: row 0 is the question with event
    /// "None", row 1 is Unsubscribe in red, row 2 is Cancel with event "Close".
    /// </summary>
    private List<string> PromptMenuOptionTexts = new List<string>();
    private List<string> PromptMenuSubOptionTexts = new List<string>();
    private List<string> PromptEvents = new List<string>();
    private List<string> PromptColors = new List<string>();

    [CascadingParameter]
    protected EventCallback<bool> ToggleLoading { get; set; }

    [Parameter]
    public string ProfilePicture { get; set; }

    [Parameter]
    public Guid ProfileId { get; set; }

    [Parameter]
    public string Username { get; set; }

    [Parameter]
    public EventCallback OnUnsubscribeSuccessfully { get; set; }

    [Parameter]
    public DateTime? ExpiryDate { get; set; }

    [Inject]
    private IRefreshService refreshService { get; set; }

    [Inject]
    private SubscriptionState subscriptionState { get; set; }

    [Inject]
    private HistoryState historyState { get; set; }

    [Inject]
    private IStringLocalizer<Texts> Localizer { get; set; }

    [Inject]
    private IFanAPI fanAPI { get; set; }

    [Inject]
    private IJSRuntime JS { get; set; }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            // Done only on the first render, because the close button's element reference and JS
            // interop are available only after rendering.
            module = await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Renvalin.Pages.Maui/Subscription/UnsubscribeDrawer.razor.js");
            objRef = DotNetObjectReference.Create(this);
            await module.InvokeVoidAsync("initializeCloseEvent", closeButton, objRef);
        }
    }

    protected override async Task OnInitializedAsync()
    {
        // Unsubscribed again in DisposeAsync.
        historyState.BackButtonPressed += HandleNativeBack;

        PromptMenuOptionTexts = new List<string>
        {
            string.Format(Localizer["UnsubscribePrompt.UnsubscribeQuestion"], Username),
            Localizer["UnsubscribePrompt.Unsubscribe"],
            Localizer["UnsubscribePrompt.Cancel"]
        };
        // One empty subtext per row keeps this list the same length as the others.
        PromptMenuSubOptionTexts = new List<string> { "", "", "" };
        PromptEvents = new List<string> { "None", "Unsubscribe", "Close" };
        PromptColors = new List<string> { "contrast fw-600", "red fw-600", "contrast fw-400" };
    }

    private async Task LoadSubscription()
    {
        // Any exception is discarded, leaving ExpiryDate unchanged.
        try
        {
            APIServiceResponse<Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.ChannelInfoModel> response =
                await fanAPI.GetChannelInfoAsync(this.ProfileId);

            if (response.IsSuccess)
            {
                // Overwrites any ExpiryDate parameter value with the one on the returned
                // subscription.
                this.ExpiryDate = response.Result.Subscription.ExpiryDate;
                StateHasChanged();
            }
        }
        catch (Exception ex)
        {
        }
    }

    private async void PromptMenuCallback(string eventName)
    {
        // Only "Unsubscribe" has an effect; "None" and "Close" do nothing here.
        if (eventName == "Unsubscribe")
        {
            await Unsubscribe();
        }
    }

    private async Task Unsubscribe()
    {
        BaseResponse<IDto> response = await fanAPI.SubscribeUnsubscribeAsync(new SubscribeUnsubscribeDto
        {
            CelebrityProfileId = ProfileId
        });

        if (response.IsSuccess)
        {
            // The parent is notified before the drawer starts closing.
            await OnUnsubscribeSuccessfully.InvokeAsync();
            CloseDrawer();
        }
        else
        {
            CloseDrawer();

            // The alert goes out through the messenger after the close is started.
            WeakReferenceMessenger.Default.Send(new ShowAlertMessage(
                new AlertObject()
                {
                    AlertMessage = Localizer["Alert.ProblemPurchasingPost"],
                    IconToShow = Icon.X_Mark,
                    IsRedBackground = true
                }));
        }
    }

    public async Task ShowDrawer(bool reinitializeRefreshView = false)
    {
        this.initializeRefreshViewOnClose = reinitializeRefreshView;
        // Rebuilt on every show so the question uses the current Username, not the one present at
        // initialisation.
        PromptMenuOptionTexts = new List<string>
        {
            string.Format(Localizer["UnsubscribePrompt.UnsubscribeQuestion"], Username),
            Localizer["UnsubscribePrompt.Unsubscribe"],
            Localizer["UnsubscribePrompt.Cancel"]
        };

        await module.InvokeVoidAsync("showOffCanvas");
        drawerShown = true;
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate()
        {
            StatusBarColor = StatusBarColorUpdate.SECONDARY,
            NavigationBarColor = NavigationBarColorUpdate.PRIMARY
        }));

        // With an ExpiryDate already supplied, no gateway call is made.
        if (!ExpiryDate.HasValue)
        {
            await LoadSubscription();
        }

        StateHasChanged();
    }

    [JSInvokable]
    public async void OffcanvasHidden()
    {
        if (initializeRefreshViewOnClose)
        {
            refreshService.EnableRefresh();
        }
        drawerShown = false;
        WeakReferenceMessenger.Default.Send(new PlayPauseVideoMessage(false));
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate()
        {
            StatusBarColor = StatusBarColorUpdate.PRIMARY,
            NavigationBarColor = NavigationBarColorUpdate.PRIMARY
        }));
    }

    public async Task CloseDrawer()
    {
        // Marks the drawer hidden and re-renders before asking the script to close the off-canvas.
        ManualClose();
        await module.InvokeVoidAsync("closeOffCanvas");
    }

    public void ManualClose()
    {
        drawerShown = false;
        StateHasChanged();
    }

    private async void ShowUnsubscribePrompt()
    {
        // The drawer's close is started before the central prompt appears.
        await CloseDrawer();
        centralPrompt.ShowPrompt();
    }
    
    //Close drawer when back button is pressed
    public void HandleNativeBack(object? sender, BackButtonEventArgs e)
    {
        // Acts only when no earlier handler took the press and the drawer is open; setting
        // ButtonPressHandled stops later handlers from acting on it.
        if (!e.ButtonPressHandled && drawerShown)
        {
            this.CloseDrawer();
            e.ButtonPressHandled = true;
        }
    }
    
    public async ValueTask DisposeAsync()
    {
        // Detached first so back presses after disposal no longer reach this component.
        historyState.BackButtonPressed -= HandleNativeBack;
        
        try
        {
            if (module != null)
                await module.DisposeAsync();
        }
        catch (Exception)
        {
            // ignored
        }

        // The .NET reference the script was given is released last, after the module.
        objRef?.Dispose();
    }
}
