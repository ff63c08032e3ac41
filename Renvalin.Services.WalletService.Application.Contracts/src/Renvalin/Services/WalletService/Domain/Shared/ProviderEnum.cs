namespace Renvalin.Services.WalletService.Domain.Shared;

/// <summary>
/// Payment provider of a top-up or transaction.
/// </summary>
public enum ProviderEnum
{
}
