namespace Renvalin.FanGateway.Contracts.User.Requests;

/// <summary>
/// The address to send a confirmation code to.
/// </summary>
public class EmailConfirmationDto
{
    public string Email { get; set; }
}
