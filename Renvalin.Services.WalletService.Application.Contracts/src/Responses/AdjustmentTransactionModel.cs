/*
 * One adjustment transaction as returned to callers: its reference, amount, description and
 * creation time.
 */
using Renvalin.Domain.Shared;
using Renvalin.Services.WalletService.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class AdjustmentTransactionModel
{
    public string Reference { get; set; }

    public decimal Amount { get; set; }

    public string Description { get; set; }

    public DateTime CreatedDate { get; set; }
}
