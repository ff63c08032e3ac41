namespace Renvalin.FanGateway.Contracts.User.Requests;

/// <summary>
/// The code sent to PhoneNumber.
/// </summary>
public class VerifyPhoneNumberDto
{
    public string PhoneNumber { get; set; }
    public string Code { get; set; }
}
