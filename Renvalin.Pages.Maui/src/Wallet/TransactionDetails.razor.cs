/*
 * Code-behind for a wallet transaction detail view that opens the transaction's post after
 * recording the current page, and hands the back action to the parent component.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Renvalin.FanGateway.Contracts.Wallet.Responses;
using Renvalin.Services.WalletService.Domain.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Resources;
using System;
using System.Threading.Tasks;

namespace Renvalin.Pages.Maui.Wallet
{
    public partial class TransactionDetails
    {
        [Parameter]
        public EventCallback OnBackClick { get; set; }
        [Parameter]
        public TransactionHistoryDto transaction { get; set; }
        [Inject]
        IStringLocalizer<Texts> Localizer { get; set; }
        [Inject]
        NavigationManager Navigation { get; set; }
        [Inject]
        HistoryState historyState { get; set; }

        [Inject]
        UserProvider userProvider { get; set; }

        private void ViewPost()
        {
            // Records the current page first, because Navigation.Uri will point at the post page
            // once NavigateTo runs.
            historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
            // Navigates inside the app without a full reload, adding a new history entry rather
            // than replacing the current one.
            Navigation.NavigateTo($"/single-post-view/{transaction.ItemId}", false, false);
        }

        private async Task GoBack()
        {
            // If the parent bound no back handler, GoBack does nothing.
            if (OnBackClick.HasDelegate)
            {
                await OnBackClick.InvokeAsync();
            }
        }
    }
}
