using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.FanGateway.Contracts.Voting.Responses;

/// <summary>
/// A voting post shown in the swipe deck, with its creator.
/// </summary>
public class VotingPostForSwipingDto : BaseEntityDto<Guid>
{
    public VotingPostForSwipingDto(Guid id) : base(id)
    {
    }

    public Guid ProfileId { get; set; }
    public string CategoryName { get; set; }
    public string CreatorName { get; set; }
    public string CreatorProfilePictureUrl { get; set; }
}
