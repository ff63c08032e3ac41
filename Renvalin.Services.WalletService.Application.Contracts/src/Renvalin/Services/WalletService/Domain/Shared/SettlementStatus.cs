namespace Renvalin.Services.WalletService.Domain.Shared;

/// <summary>
/// State of a bank settlement.
/// </summary>
public enum SettlementStatus
{
}
