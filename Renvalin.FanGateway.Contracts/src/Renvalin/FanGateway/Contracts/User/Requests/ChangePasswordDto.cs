namespace Renvalin.FanGateway.Contracts.User.Requests;

/// <summary>
/// The current password and the new one, typed twice.
/// </summary>
public class ChangePasswordDto
{
    public string CurrentPassword { get; set; }
    public string NewPassword { get; set; }
    public string ConfirmPassword { get; set; }
}
