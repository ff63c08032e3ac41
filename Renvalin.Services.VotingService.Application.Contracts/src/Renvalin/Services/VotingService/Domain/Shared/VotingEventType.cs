namespace Renvalin.Services.VotingService.Domain.Shared
{
    /// <summary>
    /// Kind of vote event; ViewVotingEventProfile needs a CelebrityId, the others a VotingPostId.
    /// </summary>
    public enum VotingEventType
    {
        ViewVotingEventProfile
    }
}
