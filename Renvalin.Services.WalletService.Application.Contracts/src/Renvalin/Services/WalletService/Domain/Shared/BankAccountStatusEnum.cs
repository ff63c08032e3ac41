namespace Renvalin.Services.WalletService.Domain.Shared;

/// <summary>
/// Review state of a withdrawal bank account.
/// </summary>
public enum BankAccountStatusEnum
{
    Verified,
    UnderReview,
    Pending,
    Confirmed,
    Required,
    Active
}
