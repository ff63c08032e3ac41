namespace Renvalin.FanGateway.Contracts.User.Requests;

/// <summary>
/// Input of account deletion and password validation: the closure reason the user picked.
/// </summary>
public class DeleteAccountDto
{
    public Guid? ClosureReasonId { get; set; }
}
