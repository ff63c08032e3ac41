/*
 * An adjustment list response that pairs one page of transaction history with a list of account
 * balances.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.WalletService.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class AdjustmentListResultModel
{
    public PagingResponseDto<TransactionHistoryModel> TransactionsPaginatedResult { get; set; }

    public List<AccountBalanceModel> AccountBalances { get; set; }
}
