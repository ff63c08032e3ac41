/*
 * Holds one ranked results entry. The creator's id goes to the base constructor, and Points is a
 * decimal, so a score can be fractional.
 */
using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.FanGateway.Contracts.Voting.Responses;

/// <summary>
/// One creator's line in the voting results.
/// </summary>
public class VotingResultsItemDto : BaseEntityDto<Guid>
{
    public VotingResultsItemDto(Guid id) : base(id)
    {
    }

    public string FullName { get; set; }
    public string ProfilePicture { get; set; }
    public int Rank { get; set; }
    public decimal Points { get; set; }
    public bool HasUpOrDownVotes { get; set; }
}
