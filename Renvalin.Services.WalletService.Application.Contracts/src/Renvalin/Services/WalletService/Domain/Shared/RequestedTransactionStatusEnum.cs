namespace Renvalin.Services.WalletService.Domain.Shared;

/// <summary>
/// State of a requested adjustment transaction.
/// </summary>
public enum RequestedTransactionStatusEnum
{
}
