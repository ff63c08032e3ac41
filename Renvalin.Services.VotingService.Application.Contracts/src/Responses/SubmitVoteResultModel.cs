namespace Renvalin.Services.VotingService.Application.Contracts.Responses
{
    /// <summary>
    /// Outcome of a vote submission, returned whether or not a new vote was stored.
    /// </summary>
    public class SubmitVoteResultModel
    {
        /// <summary>
        /// If user is try to vote already voted post, then trying to vote again. In this case we not save duplicate, 
        /// just return AlreadyVoted = true.
        /// </summary>
        public bool AlreadyVoted { get; set; }

        /// <summary>
        /// Is first voting post for user, if user's profile is a normal user.
        /// </summary>
        public bool IsFirstVotingPost { get; set; }
    }
}
