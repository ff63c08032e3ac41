using System;

namespace Renvalin.FanGateway.Contracts.Voting.Responses;

/// <summary>
/// A creator's standing in the current voting round.
/// </summary>
public class CreatorVotingProfileDto
{
    public DateTime VotingStartDate { get; set; }
    public DateTime VotingEndDate { get; set; }
    public decimal Points { get; set; }
    public int Rank { get; set; }
    public bool HasUpOrDownVotes { get; set; }
}
