/*
 * Declares the fan gateway's account endpoints as a Refit interface: registration, email and phone
 * verification, password changes, invitation checks, and account deletion and recovery. Each is a
 * POST, and its DTO argument, where there is one, is sent as the request body.
 */
using System.Threading.Tasks;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.FanGateway.Contracts.User.Requests;
using Renvalin.FanGateway.Contracts.User.Responses;
using Refit;

namespace Renvalin.FanGateway.Contracts.User;

/// <summary>
/// Every request from the generated client carries this Authorization header, Register included,
/// because the attribute sits on the interface and not on single methods.
/// </summary>
[Headers("Authorization: Bearer")]
public interface IUserAPI : IAPIService
{
    [Post("/User/Register")]
    public Task<APIServiceResponse<RegisterResultDto>> Register(RegisterDto dto);
    [Post("/User/RequestEmailConfirmation")]
    public Task<APIServiceResponse<IDto>> RequestEmailConfirmation(EmailConfirmationDto dto);
    [Post("/User/VerifyRegistrationEmail")]
    public Task<APIServiceResponse<string>> VerifyRegistrationEmail(VerifyEmailDto dto);
    [Post("/User/RequestPhoneNumberVerification")]
    public Task<APIServiceResponse<IDto>> RequestPhoneNumberVerification(RequestPhoneNumberVerificationDto dto);
    [Post("/User/VerifyPhoneNumber")]
    public Task<APIServiceResponse<IDto>> VerifyPhoneNumber(VerifyPhoneNumberDto dto);
    [Post("/User/ChangePassword")]
    public Task<APIServiceResponse<IDto>> ChangePassword(ChangePasswordDto dto);
    [Post("/User/VerifyInvitation")]
    public Task<APIServiceResponse<string>> VerifyInvitation(VerifyInvitationDto dto);
    [Post("/User/DeleteAccount")]
    public Task<APIServiceResponse<IDto>> DeleteAccount(DeleteAccountDto dto);
    /// <summary>
    /// Takes the same DTO type as DeleteAccount, so both endpoints receive a body of the same
    /// shape.
    /// </summary>
    [Post("/User/ValidatePassword")]
    public Task<APIServiceResponse<IDto>> ValidatePassword(DeleteAccountDto dto);
    /// <summary>
    /// This method and RecoverAccount take no argument, so their POSTs are sent without a body.
    /// </summary>
    [Post("/User/RequestEmailOTP")]
    public Task<APIServiceResponse<IDto>> RequestEmailOTPAsync();
    [Post("/User/RecoverAccount")]
    public Task<APIServiceResponse<IDto>> RecoverAccount();
}
