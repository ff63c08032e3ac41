/*
 * Request body with a decimal amount and a bank account id.
 */
using System;

namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

public class RequestSettlementInputModel
{
    public decimal Amount { get; set; }
    public Guid BankAccountId { get; set; }
    
}
