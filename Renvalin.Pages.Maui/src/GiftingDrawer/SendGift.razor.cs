using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Gift.Requests;
using Renvalin.FanGateway.Contracts.Gift.Responses;
using Renvalin.Shared.History;
using Renvalin.Shared.Resources;

namespace Renvalin.Pages.Maui.GiftingDrawer;

/// <summary>
/// Sending a gift to the profile whose page opened this one (the page it pushed on the history):
/// the user picks a gift package within the balance and sends it, then goes back to that page.
/// </summary>
[Authorize]
[Route("/send-gift")]
public partial class SendGift : ComponentBase
{
    [Inject] private IFanAPI fanAPI { get; set; }
    [Inject] private IStringLocalizer<Texts> Localizer { get; set; }
    [Inject] private NavigationManager Navigation { get; set; }
    [Inject] private HistoryState historyState { get; set; }

    private List<GiftDetailsDto> packages = new();
    private GiftDetailsDto picked;
    private decimal balance;
    private string backPage;
    private Guid? profileId;

    protected override async Task OnInitializedAsync()
    {
        // The opening profile page stays on the history for going back; its last segment is the
        // profile's id.
        backPage = historyState.PopPage();
        historyState.PushPage(backPage);
        profileId = Guid.TryParse(backPage.Split('?')[0].Split('/')[^1], out var id) ? id : null;

        var balanceResponse = await fanAPI.GetBalanceAsync();
        if (balanceResponse.IsSuccess)
            balance = balanceResponse.Result.AvailableBalance;
        var packagesResponse = await fanAPI.GetGiftPackagesAsync();
        if (packagesResponse.IsSuccess)
            packages = packagesResponse.Result;
    }

    private async Task Send()
    {
        if (profileId == null)
            return;
        var response = await fanAPI.SendGiftAsync(new SendGiftInputDto { GiftPackageId = picked.Id, ToProfileId = profileId.Value });
        if (response.IsSuccess)
            GoBack();
    }

    private void GoBack() => Navigation.NavigateTo(historyState.PopPage(), false, true);
}
