namespace Renvalin.Services.VotingService.Domain.Shared
{
    /// <summary>
    /// Contest status as seen by the calling user. No member is named anywhere in the code yet.
    /// </summary>
    public enum VotingStatus
    {
    }
}
