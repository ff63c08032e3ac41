using System;

namespace Renvalin.Services.VotingService.Application.Contracts.Responses
{
    /// <summary>
    /// Response model for one creator's standing in a voting contest, with the contest window and
    /// the current score.
    /// </summary>
    public class CreatorVotingProfileModel
    {
        /// <summary>
        /// Start and end of the timed contest that Points and Rank belong to.
        /// </summary>
        public DateTime VotingStartDate { get; set; }

        public DateTime VotingEndDate { get; set; }

        /// <summary>
        /// Creator points in voting contest. By default value is 0.
        /// </summary>
        public decimal Points { get; set; }

        /// <summary>
        /// If Points == 0, Rank will be 0 and HasUpOrDownVotes is false too.
        /// </summary>
        public int Rank { get; set; }

        /// <summary>
        /// If Points == 0, HasUpOrDownVotes is false too and Rank = 0.
        /// </summary>
        public bool HasUpOrDownVotes { get; set; }
    }
}
