namespace Renvalin.FanGateway.Contracts.User.Responses;

/// <summary>
/// The tokens issued for a newly registered account.
/// </summary>
public class RegisterResultDto
{
    public string AccessToken { get; set; }
    public int ExpiresIn { get; set; }
    public string RefreshToken { get; set; }
}
