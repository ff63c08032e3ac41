/*
 * Shows the screen that follows a successful withdrawal. On initialization it posts a message to
 * set up the system bars. GoToWallet returns control to the parent through the OnBack callback.
 */
using System;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Renvalin.FanGateway.Contracts;
using Renvalin.Shared.Resources;
using Renvalin.Shared;

namespace Renvalin.Pages.Maui.UserMessages;

public partial class WithdrawSuccessfully : ComponentBase
{
    [Inject] private IMyDeviceInfo deviceInfo { get; set; }
    [Inject] private IFanAPI fanAPI { get; set; }
    [Inject] private IStringLocalizer<Texts> Localizer { get; set; }
    [Inject] private NavigationManager Navigation { get; set; }
    [Inject] private Renvalin.Shared.History.HistoryState historyState { get; set; }
    
    [CascadingParameter]
    protected EventCallback<string> ToggleNav { get; set; }
    
    
    [Parameter] public EventCallback<(bool ShowCancellationConfirmation, bool IsUpgrade)> OnBack { get; set; }
    
    
    [Parameter] public EventCallback ShowTransactionDetails { get; set; }
    
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
    }
    
    protected override async Task OnInitializedAsync()
    {
        await InitializeStatusAndNavBars();
    }
    
    public async Task InitializeStatusAndNavBars()
    {
        // The message goes through the process-wide default messenger, so whichever recipient is
        // registered for UpdateStatusBarMessage applies these settings. Nothing here waits for a
        // reply.
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            StatusBarHeight = 0, StatusBarColor = StatusBarColorUpdate.LightColor,
            StatusBarStyle = StatusBarStyleUpdate.DarkStyle,
            NavigationBarColor = NavigationBarColorUpdate.BackGroundColor,
            RestoreNavigationbarHeight = true
        }));
    }
    


    /// <summary>
    /// Calling InvokeAsync with no argument passes a default tuple, so ShowCancellationConfirmation
    /// and IsUpgrade both arrive as false. Because the method is async void, callers cannot await
    /// it.
    /// </summary>
    public async void GoToWallet()
    {
        await OnBack.InvokeAsync();
    }

   
    
}
