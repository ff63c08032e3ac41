namespace Renvalin.Services.WalletService.Domain.Shared;

/// <summary>
/// Kind of item a transaction is linked to.
/// </summary>
public enum RecordItemType
{
}
