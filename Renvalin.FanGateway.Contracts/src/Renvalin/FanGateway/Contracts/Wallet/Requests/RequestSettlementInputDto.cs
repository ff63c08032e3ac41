using System;

namespace Renvalin.FanGateway.Contracts.Wallet.Requests;

/// <summary>
/// Pays Amount out of the balance to the bank account.
/// </summary>
public class RequestSettlementInputDto
{
    public decimal Amount { get; set; }
    public Guid BankAccountId { get; set; }
}
