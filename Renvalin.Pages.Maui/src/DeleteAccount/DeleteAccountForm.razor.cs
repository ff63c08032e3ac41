/*
 * OnInitializedAsync fills reasons before the user can act and falls back to an empty list, so the
 * page never iterates null. Delete sends pickedReasonId and acts only on success: it logs out
 * first and then navigates. A failed response changes nothing.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Localization;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.User.Requests;
using Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason.Responses;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Resources;

namespace Renvalin.Pages.Maui.DeleteAccount;

/// <summary>
/// The second step of account deletion: the user picks a closure reason and deletes the account,
/// which signs them out.
/// </summary>
[Authorize]
[Route("/delete-account-form")]
public partial class DeleteAccountForm : ComponentBase
{
    [Inject] private ISettingsProvider settingsProvider { get; set; }
    [Inject] private IFanAPI fanAPI { get; set; }
    [Inject] private AuthenticationStateProvider AuthState { get; set; }
    [Inject] private IStringLocalizer<Texts> Localizer { get; set; }
    [Inject] private NavigationManager Navigation { get; set; }
    [Inject] private HistoryState historyState { get; set; }

    private List<AccountClosureReasonModel> reasons = new();
    /// <summary>
    /// This stays null until a reason is chosen. Delete sends it as is, so a request can go out
    /// with no reason.
    /// </summary>
    private Guid? pickedReasonId;

    protected override async Task OnInitializedAsync()
    {
        // The provider gives null when the reasons could not be fetched.
        reasons = (await settingsProvider.GetAccountDeletionReasons())?.ToList() ?? new();
    }

    private async Task Delete()
    {
        var response = await fanAPI.DeleteAccount(new DeleteAccountDto { ClosureReasonId = pickedReasonId });

        if (response.IsSuccess)
        {
            // The cast throws InvalidCastException if the injected provider is not a
            // MyAuthStateProvider.
            await ((MyAuthStateProvider)AuthState).LogoutAsync();
            Navigation.NavigateTo("/landing", false, true);
        }
    }

    /// <summary>
    /// PopPage supplies the target path. Passing true for replace swaps out this form's history
    /// entry instead of adding a new one.
    /// </summary>
    private void GoBack() => Navigation.NavigateTo(historyState.PopPage(), false, true);
}
