/*
 * Declares the Refit client for identity checks on the caller's profile. Callers save the personal
 * details and mark them submitted, then read back the stored details, the status, the approval
 * flag, the failed-attempt count and whether an AML hit exists.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.FanGateway.Contracts.KYC.Requests;
using Renvalin.FanGateway.Contracts.KYC.Responses;
using Refit;

namespace Renvalin.FanGateway.Contracts.KYC;

/// <summary>
/// Identity verification (KYC) details and status of the current profile.
/// </summary>
public interface IKYCAPI : IAPIService
{
    [Post("/KYC/SaveKycDetails")]
    Task<APIServiceResponse<IDto>> SaveKycDetailsAsync(CreateKycDetailsInputDto input);

    [Get("/KYC/GetKycDetails")]
    Task<APIServiceResponse<ProfileKycDetailsDto>> GetKycDetailsAsync();

    [Get("/KYC/IsPersonalInfoKYCApproved")]
    Task<APIServiceResponse<bool>> IsPersonalInfoKYCApprovedAsync();

    [Post("/KYC/KycSubmitted")]
    Task<APIServiceResponse<IDto>> KycSubmittedAsync();

    [Get("/KYC/GetKycStatus")]
    Task<APIServiceResponse<KycStatusDto>> GetKycStatusAsync();

    /// <summary>
    /// The count is a nullable int, so a caller has to handle a missing value separately from a
    /// count of zero.
    /// </summary>
    [Get("/KYC/GetKYCFailedAttemptCount")]
    Task<APIServiceResponse<int?>> GetKYCFailedAttemptCountAsync();

    [Get("/KYC/GetAmlHitExists")]
    Task<APIServiceResponse<bool>> GetAmlHitExistsAsync();
}
