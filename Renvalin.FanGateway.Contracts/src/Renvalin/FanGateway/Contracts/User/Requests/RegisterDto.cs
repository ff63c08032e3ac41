using System;

namespace Renvalin.FanGateway.Contracts.User.Requests;

/// <summary>
/// A new account with its consents and the invitation it came from.
/// </summary>
public class RegisterDto
{
    public string Email { get; set; }
    public string Username { get; set; }
    public string Password { get; set; }
    public string ConfirmPassword { get; set; }
    public string Token { get; set; }
    public string InvitationToken { get; set; }
    public Guid? InvitedById { get; set; }
    public bool AgeConsent { get; set; }
    public bool ReceiveCommunications { get; set; }
}
