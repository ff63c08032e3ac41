namespace Renvalin.Services.KYCService.Domain.Shared;

/// <summary>
/// Where a profile's identity verification stands.
/// </summary>
public enum KYCStatusEnum
{
    Verified,
    Incomplete,
    UnderReview,
    Rejected,
    NotStarted,
    None
}
