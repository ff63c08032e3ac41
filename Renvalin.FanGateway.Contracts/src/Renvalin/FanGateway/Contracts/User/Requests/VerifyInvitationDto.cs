namespace Renvalin.FanGateway.Contracts.User.Requests;

/// <summary>
/// Input of invitation verification; no caller sets a member yet.
/// </summary>
public class VerifyInvitationDto
{
}
