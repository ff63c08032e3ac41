/*
 * Backs a Blazor page that upgrades the current account to creator status. On load it hides the
 * navigation, switches the device bars to full-screen and stores the status bar height as header
 * padding. If the user is already flagged as a celebrity, it cancels the upgrade instead and
 * refreshes the token. Next requests the upgrade and, once the token is refreshed, navigates to
 * the page the auth provider returns.
 */
using Microsoft.AspNetCore.Components;
using Renvalin.FanGateway.Contracts;
using Renvalin.Shared;
using System.Threading.Tasks;
using Renvalin.Shared.History;
using Renvalin.Shared.Extentions;
using Renvalin.Shared.Resources;
using Renvalin.Domain.Shared;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;

namespace Renvalin.Pages.Maui.Register;

#pragma warning disable CS8618

[Route("/upgrade-to-creator")]
public partial class UpgradeToCreator
{
    [Inject] private UserProvider userProvider { get; set; }
    [Inject] private IDeviceStatusBarService statusBarService { get; set; }
    [Inject] private IStringLocalizer<Texts> Localizer { get; set; }
    [Inject] private AuthenticationStateProvider AuthState { get; set; }
    [Inject] private UserProvider UserProvider { get; set; }
    [Inject] private NavigationManager Navigation { get; set; }
    [Inject] private HistoryState historyState { get; set; }
    [Inject] private IFanAPI fanAPI { get; set; }

    [CascadingParameter] protected EventCallback<string> ToggleNav { get; set; }


    protected override async Task OnInitializedAsync()
    {
        // Runs before the celebrity check, so the layout changes happen before any API call is
        // awaited.
        await InitializeStatusAndNavBars();

        if (userProvider.IsCelebrity)
        {
            var response = await fanAPI.CancelUpgradeToCreatorAsync();
            if (response.IsSuccess)
            {
                // The cast assumes the registered provider is MyAuthStateProvider; any other type
                // throws here.
                await ((MyAuthStateProvider)AuthState).TryRefreshToken();
            }
        }
    }

    private async Task InitializeStatusAndNavBars()
    {
        await ToggleNav.InvokeAsync("none");
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            StatusBarHeight = 0.0,
            RestoreNavigationbarHeight = true,
            StatusBarColor = StatusBarColorUpdate.OnBackgroundColor,
            NavigationBarColor = NavigationBarColorUpdate.Background,
            FullScreenEnabled = true,
        }));
        headerTopPadding = statusBarService.GetStatusBarSize();
    }

    private double headerTopPadding;

    private bool IsAgeChecked = false;
    private async Task Next()
    {
        var response = await fanAPI.UpgradeToCelebrityAsync();
        if (response.IsSuccess)
        {
            // Navigation happens only when both the upgrade and the token refresh succeed;
            // otherwise the page stays as it is.
            if (await ((MyAuthStateProvider)AuthState).TryRefreshToken())
            {
                var nextPage = ((MyAuthStateProvider)AuthState).GetUpdgradeToCreatorNavigation();
                Navigation.NavigateTo(nextPage);
            }
        }
    }

    private void GoBack()
    {
        // With these arguments there is no forced reload, and the current history entry is
        // replaced.
        Navigation.NavigateTo(historyState.PopPage(), false, true);
    }
}
