namespace Renvalin.FanGateway.Contracts.User.Requests;

/// <summary>
/// The one-time code sent to Email.
/// </summary>
public class VerifyEmailDto
{
    public string Email { get; set; }
    public string OTP { get; set; }
}
