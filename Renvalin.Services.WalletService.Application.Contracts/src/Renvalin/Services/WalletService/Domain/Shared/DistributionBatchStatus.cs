namespace Renvalin.Services.WalletService.Domain.Shared;

/// <summary>
/// State of a distribution batch.
/// </summary>
public enum DistributionBatchStatus
{
}
