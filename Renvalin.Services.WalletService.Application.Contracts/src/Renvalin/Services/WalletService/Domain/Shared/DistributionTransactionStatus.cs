namespace Renvalin.Services.WalletService.Domain.Shared;

/// <summary>
/// State of one payout line in a distribution batch.
/// </summary>
public enum DistributionTransactionStatus
{
}
