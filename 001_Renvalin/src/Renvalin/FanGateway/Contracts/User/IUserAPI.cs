using System.Threading.Tasks;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.FanGateway.Contracts.User.Requests;
using Renvalin.FanGateway.Contracts.User.Responses;
using Refit;

namespace Renvalin.FanGateway.Contracts.User;

/// <summary>
/// Every call in this contract carries a Bearer Authorization header. The token value itself is not
/// set here, so whatever builds the Refit client must supply it.
/// </summary>
[Headers("Authorization: Bearer")]
public interface IUserAPI : IAPIService
{
    public Task<APIServiceResponse<RegisterResultDto>> Register(RegisterDto dto);
    public Task<APIServiceResponse<IDto>> RequestEmailConfirmation(EmailConfirmationDto dto);
    public Task<APIServiceResponse<string>> VerifyRegistrationEmail(VerifyEmailDto dto);
    public Task<APIServiceResponse<IDto>> RequestPhoneNumberVerification(RequestPhoneNumberVerificationDto dto);
    public Task<APIServiceResponse<IDto>> VerifyPhoneNumber(VerifyPhoneNumberDto dto);
    public Task<APIServiceResponse<IDto>> ChangePassword(ChangePasswordDto dto);
    public Task<APIServiceResponse<string>> VerifyInvitation(VerifyInvitationDto dto);
    public Task<APIServiceResponse<IDto>> DeleteAccount(DeleteAccountDto dto);
    /// <summary>
    /// This reuses the DeleteAccountDto shape, so changing that DTO changes the payload of both
    /// this call and DeleteAccount.
    /// </summary>
    public Task<APIServiceResponse<IDto>> ValidatePassword(DeleteAccountDto dto);
    /// <summary>
    /// This call and RecoverAccount take no arguments, so the request carries nothing beyond the
    /// header declared on the interface.
    /// </summary>
    public Task<APIServiceResponse<IDto>> RequestEmailOTPAsync();
    public Task<APIServiceResponse<IDto>> RecoverAccount();
}
