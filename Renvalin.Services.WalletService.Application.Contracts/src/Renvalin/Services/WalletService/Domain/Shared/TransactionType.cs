namespace Renvalin.Services.WalletService.Domain.Shared;

/// <summary>
/// Kind of a wallet transaction.
/// </summary>
public enum TransactionType
{
    TopUp,
    PostPurchase,
    Withdraw
}
