/*
 * Lets the user send a whole-number amount of the wallet currency to the profile named in the
 * query string. On initialization it loads the available balance through the fan API while
 * switching the cascading loading indicator on and off. After the first render it imports a JS
 * module and wires the close button; CloseTopUp and the amount reset use that module, so they
 * depend on the first render having finished. Submit checks the amount against the balance, shows
 * a loading drawer, sends the transfer and, on success, waits before returning to the page popped
 * from the history state. A top-up flow loads the profile once, recolors the system bars through
 * the messenger and refreshes the balance before closing through JS.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.JSInterop;
using Microsoft.Extensions.Localization;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Processing;
using Renvalin.Components.BackButton;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Services.ProfileService.Application.Contracts.Requests;
using Renvalin.Services.ProfileService.Application.Contracts.Responses;
using Renvalin.Shared.Resources;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Renvalin.Domain.Shared.APIService;
using Renvalin.FanGateway.Contracts.Profile.Responses;
using Renvalin.FanGateway.Contracts.Wallet.Requests;
using Renvalin.FanGateway.Contracts;
using Renvalin.Components.Loader;
using Renvalin.FanGateway.Contracts.Wallet.Requests;
using CommunityToolkit.Mvvm.Messaging;

namespace Renvalin.Pages.Maui.Wallet;

[Route("/send-milz")]
public partial class SendMilz
{
    [Inject]
    NavigationManager Navigation { get; set; }

    [Inject]
    HistoryState historyState { get; set; }

    [Inject]
    IStringLocalizer<Texts> Localizer { get; set; }

    [Inject]
    IJSRuntime JS { get; set; }

    [Inject]
    IFanAPI fanAPI { get; set; }

    [CascadingParameter]
    protected EventCallback<bool> ToggleLoading { get; set; }

    [Parameter, SupplyParameterFromQuery]
    public Guid ProfileId { get; set; }

    [Parameter, SupplyParameterFromQuery]
    public string Username { get; set; }

    [Parameter, SupplyParameterFromQuery]
    public string ProfilePicture { get; set; }

    [Parameter, SupplyParameterFromQuery]
    public string FullName { get; set; }

    private IJSObjectReference module;
    /// <summary>
    /// The empty Id means no profile has been loaded yet; ShowTopUp fetches it only while the Id is
    /// still empty.
    /// </summary>
    private ProfileDto profile = new ProfileDto(Guid.Empty);
    private decimal BalanceInMilz;

    /// <summary>
    /// Null stands for blank input, and CheckValid rejects it.
    /// </summary>
    private int? Amount;

    private LoadingStarDrawer loadingDrawerRef;

    private string[] Messages;

    private ElementReference? closeButton;

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // The module reference is kept for later JS calls, so the import runs only on the first
        // render.
        if (firstRender)
        {
            module = await JS.InvokeAsync<IJSObjectReference>(
                "import", 
                "./_content/Renvalin.Pages.Maui/Wallet/SendMilz.razor.js");

            await module.InvokeVoidAsync("initializeCloseEvent", closeButton);
        }
    }

    protected override async Task OnInitializedAsync()
    {
        Messages = new string[]{ "One moment please,", "we are processing your transaction" };

        await LoadBalance();
    }

    private async Task LoadBalance()
    {
        // If the call fails or throws, BalanceInMilz keeps its previous value, which is 0 on first
        // load, so CheckValid then rejects any positive amount.
        await ToggleLoading.InvokeAsync(true);

        try
        {
            APIServiceResponse<BalanceDto> response = await fanAPI.GetBalanceAsync();

            if (response.IsSuccess)
            {
                BalanceInMilz = response.Result.AvailableBalance;
            }
        }
        catch (Exception)
        {
            
        }
        finally
        {
            // Runs after a throw as well, so the indicator is always switched off.
            await ToggleLoading.InvokeAsync(false);
        }
    }

    /// <summary>
    /// As an async void handler, its exceptions cannot reach a caller and are caught here.
    /// </summary>
    private async void Submit()
    {
        try
        {
            if (CheckValid())
            {
                await loadingDrawerRef.ShowDrawer();

                SendMLZDto dto = new SendMLZDto()
                {
                    Amount = Convert.ToDecimal(Amount),
                    Comment = "",
                    ToProfileId = ProfileId,
                };

                BaseResponse<IDto> response = await fanAPI.SendMLZAsync(dto);

                if (response.IsSuccess)
                {
                    // Random.Next excludes the upper bound, so the wait is 5000 to 6999 ms.
                    await Task.Delay(new Random().Next(5000, 7000));

                    await loadingDrawerRef.CloseDrawer();

                    Navigation.NavigateTo(historyState.PopPage());
                    return;
                }

                // When the response is not a success, the drawer closes and the page stays open.
                await loadingDrawerRef.CloseDrawer();
            }
        }
        catch (Exception)
        {
            // Closing is guarded again so a second failure does not escape the async void method.
            try
            {
                await loadingDrawerRef.CloseDrawer();
            }
            catch (Exception)
            {
            }
        }
    }

    private bool CheckValid()
    {
        // With a balance of 100, an amount of 150 is rejected and an amount of 100 is accepted.
        if (Amount is null || Amount > BalanceInMilz)
            return false;

        return true;
    }

    private async Task ShowTopUp()
    {
        if (profile.Id == Guid.Empty)
        {
            await ToggleLoading.InvokeAsync(true);

            try
            {
                APIServiceResponse<ProfileDto> response = await fanAPI.GetProfileAsync();

                if (response.IsSuccess)
                {
                    profile = response.Result;
                }
            }
            catch (Exception)
            {
                
            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }

        // The bar colors change whether or not the profile request succeeded.
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new()
        {
            StatusBarColor = StatusBarColorUpdate.Transparent,
            NavigationBarColor = NavigationBarColorUpdate.Gray900,
        }));
    }

    public async Task CloseTopUp()
    {
        // Depends on the module imported on the first render.
        await module.InvokeVoidAsync("closeTopUp", closeButton);
    }

    public async Task ManualClose()
    {
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new ()
        {
            RestoreStatusBarHeight = true,
            StatusBarColor = StatusBarColorUpdate.Gray200,
            NavigationBarColor = NavigationBarColorUpdate.White,
        }));

        // Re-renders the page after the bar colors are restored.
        StateHasChanged();
    }

    public async Task OnMobileVerified(string phoneNumber)
    {
        // Stores the number on the cached profile, which ShowTopUp will not fetch again.
        profile.PhoneNumber = phoneNumber;
    }

    public async Task OnTopUp()
    {
        try
        {
            APIServiceResponse<BalanceDto> response = await fanAPI.GetBalanceAsync();

            if (response.IsSuccess)
            {
                BalanceInMilz = response.Result.AvailableBalance;
            }
        }
        catch (Exception)
        {
            
        }
        finally
        {
            // The top-up closes even when refreshing the balance fails.
            await CloseTopUp();
        }
    }

    private async void HandleSubscribersInputChange(ChangeEventArgs e)
    {
        // Blank or whitespace input clears the amount instead of attempting to parse it.
        if (string.IsNullOrWhiteSpace(e.Value?.ToString()))
        {
            Amount = null;
            return;
        }

        try
        {
            // Text such as "12.5" or a value beyond int range throws, so Amount keeps its last
            // valid value, and that value is written back to the input through JS.
            Amount = Convert.ToInt32(e.Value);
        }
        catch (Exception exception)
        {
            await module.InvokeVoidAsync("updateAmount", Amount);
        }
    }

    private async Task GoBack()
    {
        // Uses the same history pop as a successful send.
        Navigation.NavigateTo(historyState.PopPage());
    }
}
