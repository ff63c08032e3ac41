/*
 * Adds an amount and a nullable release date to TransactionModel, so a row may have no release
 * date.
 */
using Renvalin.Domain.Shared;
using Renvalin.Services.WalletService.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class ProjectedIncomeTransactionModel : TransactionModel
{
    public decimal Amount { get; set; }

    public DateTime? ReleaseDate { get; set; }
}
