using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Profile.Requests;
using Renvalin.FanGateway.Contracts.Profile.Responses;
using Renvalin.FanGateway.Contracts.Wallet.Responses;
using Renvalin.Services.ProfileService.Application.Contracts.Responses;
using Renvalin.Services.WalletService.Application.Contracts.Requests;
using Renvalin.Shared.History;
using Renvalin.Shared.Resources;

namespace Renvalin.Pages.Maui.Wallet;

/// <summary>
/// The wallet the nav bar opens: the balance and the last transactions, and from there a top-up,
/// milz sent to a profile found by name, a transaction's details, and withdrawal (through KYC).
/// </summary>
[Authorize]
[Route("/wallet")]
public partial class MyWallet : ComponentBase
{
    private enum WalletView { Balance, TopUp, Send, Transaction, Withdraw }

    [Inject] private IFanAPI fanAPI { get; set; }
    [Inject] private UserProvider userProvider { get; set; }
    [Inject] private HistoryState historyState { get; set; }
    [Inject] private NavigationManager Navigation { get; set; }
    [Inject] private IStringLocalizer<Texts> Localizer { get; set; }

    private WalletView view;
    private BalanceDto balance = new();
    private List<TransactionHistoryDto> transactions = new();
    private TransactionHistoryDto selectedTransaction;
    private ProfileDto profile = new(Guid.Empty);
    private bool topUpFailed;
    private string searchTerm = "";
    private List<SearchProfileDto> recipients;

    /// <summary>
    /// The transaction whose details are open, by its place in the history. It stands in the
    /// address, so that a post opened from the details (which pushes this address) comes back to them.
    /// </summary>
    [SupplyParameterFromQuery] public int? Transaction { get; set; }

    protected override async Task OnInitializedAsync()
    {
        await LoadWallet();
        var profileResponse = await fanAPI.GetProfileAsync();
        if (profileResponse.IsSuccess)
            profile = profileResponse.Result;
    }

    protected override void OnParametersSet()
    {
        selectedTransaction = Transaction >= 0 && Transaction < transactions.Count ? transactions[Transaction.Value] : null;
        if (selectedTransaction != null)
            view = WalletView.Transaction;
    }

    private async Task LoadWallet()
    {
        var balanceResponse = await fanAPI.GetBalanceAsync();
        if (balanceResponse.IsSuccess)
            balance = balanceResponse.Result;

        var historyResponse = await fanAPI.GetTransactionHistoryPaginatedListAsync(new TransactionHistoryListInputModel { PageNumber = 1, PageSize = 20 });
        if (historyResponse.IsSuccess)
            transactions = historyResponse.Result.Items.ToList();
    }

    private async Task ShowWallet()
    {
        view = WalletView.Balance;
        if (Transaction != null)
            Navigation.NavigateTo("wallet", replace: true);
        await LoadWallet();
    }

    /// <summary>
    /// TopUp reports back whether or not the store purchase went through; a balance that did not
    /// grow means it did not.
    /// </summary>
    private async Task OnTopUp()
    {
        var before = balance.AvailableBalance;
        await ShowWallet();
        topUpFailed = balance.AvailableBalance <= before;
    }

    private void OnMobileVerified(string phoneNumber) => profile.PhoneNumber = phoneNumber;

    private async Task SearchRecipients()
    {
        try
        {
            var response = await fanAPI.SearchProfilesAsync(new SearchProfilesInputDto { Term = searchTerm, StartIndex = 0, NumberOfRecords = 20 });
            recipients = response.IsSuccess ? response.Result.Items.Where(x => x.Id != userProvider.ProfileId).ToList() : new();
        }
        catch (Exception)
        {
            recipients = new();
        }
    }

    private void SendTo(SearchProfileDto recipient)
    {
        historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
        Navigation.NavigateTo(Navigation.GetUriWithQueryParameters("/send-milz", new Dictionary<string, object>
        {
            ["ProfileId"] = recipient.Id,
            ["Username"] = recipient.Username,
            ["ProfilePicture"] = recipient.ProfilePicture,
            ["FullName"] = $"{recipient.FirstName} {recipient.LastName}",
        }));
    }

    private void ShowTransaction(TransactionHistoryDto transaction)
    {
        Navigation.NavigateTo($"wallet?Transaction={transactions.IndexOf(transaction)}", replace: true);
    }

    private void GoBack()
    {
        if (view != WalletView.Balance)
            view = WalletView.Balance;
        else
            Navigation.NavigateTo(historyState.PopPage());
    }
}
