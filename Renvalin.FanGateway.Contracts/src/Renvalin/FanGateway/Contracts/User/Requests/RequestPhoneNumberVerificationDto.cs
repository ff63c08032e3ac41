namespace Renvalin.FanGateway.Contracts.User.Requests;

/// <summary>
/// The number to send a code to and the channel ("sms" by default in the app).
/// </summary>
public class RequestPhoneNumberVerificationDto
{
    public string PhoneNumber { get; set; }
    public string Channel { get; set; }
}
