namespace Renvalin.FanGateway.Contracts.User.Requests;

/// <summary>
/// Input of account deletion and password validation; no caller sets a member yet.
/// </summary>
public class DeleteAccountDto
{
}
