/*
 * Loads the user's saved KYC details and current verification status, turns the stored country id
 * into a display name, and lets the user submit for verification. Initialization fetches details
 * first, then status; Submit reloads the status through the same LoadStatus, so the label follows
 * whatever the service reports next. A failed response leaves defaults in place: details null,
 * status NotStarted.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.KYC.Responses;
using Renvalin.Services.KYCService.Domain.Shared;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Resources;

namespace Renvalin.Pages.Maui.Withdraw;

/// <summary>
/// The identity step that AddToProfile opens once the KYC details are saved: it shows them and
/// submits them for verification, then shows the status the check gave.
/// </summary>
[Authorize]
[Route("/kyc-personal-info")]
public partial class KycPersonalInfo : ComponentBase
{
    [Inject] private IFanAPI fanAPI { get; set; }
    [Inject] private ISettingsProvider settingsProvider { get; set; }
    [Inject] private HistoryState historyState { get; set; }
    [Inject] private NavigationManager Navigation { get; set; }
    [Inject] private IStringLocalizer<Texts> Localizer { get; set; }

    private ProfileKycDetailsDto details;
    private string countryName;
    private KYCStatusEnum status = KYCStatusEnum.NotStarted;

    /// <summary>The status as the KYC page names it.</summary>
    private string StatusKey => status switch
    {
        KYCStatusEnum.Verified => "Withdraw.Verified",
        KYCStatusEnum.Incomplete => "Withdraw.InComplete",
        KYCStatusEnum.Rejected => "Withdraw.Rejected",
        KYCStatusEnum.NotStarted or KYCStatusEnum.None => "Withdraw.NotStarted",
        _ => "Withdraw.UnderReview",
    };

    protected override async Task OnInitializedAsync()
    {
        var detailsResponse = await fanAPI.GetKycDetailsAsync();
        if (detailsResponse.IsSuccess)
        {
            details = detailsResponse.Result;
            // The name stays null when no listed country matches the saved id.
            countryName = (await settingsProvider.GetCountries()).FirstOrDefault(x => x.Id == details.CountryId)?.Name;
        }
        // Runs even when the details call failed, so the status still shows.
        await LoadStatus();
    }

    private async Task LoadStatus()
    {
        var statusResponse = await fanAPI.GetKycStatusAsync();
        if (statusResponse.IsSuccess)
            status = statusResponse.Result.Status;
    }

    private async Task Submit()
    {
        // The status shown next comes from the reload below, not from this call's response.
        await fanAPI.KycSubmittedAsync();
        await LoadStatus();
    }

    /// <summary>
    /// Returns to the page popped from the shared history.
    /// </summary>
    private void GoBack() => Navigation.NavigateTo(historyState.PopPage());
}
