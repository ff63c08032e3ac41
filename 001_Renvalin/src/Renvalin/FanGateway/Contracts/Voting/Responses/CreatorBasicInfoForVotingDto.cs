namespace Renvalin.FanGateway.Contracts.Voting.Responses;

/// <summary>
/// Basic details of a creator for the voting screens; no caller reads a member yet.
/// </summary>
public class CreatorBasicInfoForVotingDto
{
}
