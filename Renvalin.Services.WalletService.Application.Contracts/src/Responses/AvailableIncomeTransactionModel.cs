/*
 * Adds nullable In and Out amounts to TransactionModel, so a row may carry either one, plus a
 * non-nullable Balance.
 */
using Renvalin.Domain.Shared;
using Renvalin.Services.WalletService.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class AvailableIncomeTransactionModel : TransactionModel
{
    public decimal? In { get; set; }
    public decimal? Out { get; set; }
    public decimal Balance { get; set; }
}
