namespace Renvalin.FanGateway.Contracts.Voting.Responses;

/// <summary>
/// Basic details of a creator for the voting screens (the vote page a voting link opens): the
/// name, the category and a picture, named as on VotingPostForSwipingDto.
/// </summary>
public class CreatorBasicInfoForVotingDto
{
    public string CreatorName { get; set; }
    public string CategoryName { get; set; }
    public string CreatorProfilePictureUrl { get; set; }
}
