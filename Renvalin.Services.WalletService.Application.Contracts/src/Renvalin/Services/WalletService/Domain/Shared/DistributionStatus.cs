namespace Renvalin.Services.WalletService.Domain.Shared;

/// <summary>
/// State of a points distribution.
/// </summary>
public enum DistributionStatus
{
}
