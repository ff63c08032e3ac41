/*
 * Request body carrying an account id, a decimal amount and an IsSaved flag.
 */
using System;

namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

public class CreateAdjustmentTransactionModel
{
    public Guid AccountId { get; set; }
    public decimal Amount { get; set; }
    public bool IsSaved { get; set; }
}
