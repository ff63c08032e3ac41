using System;

namespace Renvalin.Services.VotingService.Application.Contracts.Requests
{
    /// <summary>
    /// Request that both sets and lifts a temporary block on one post.
    /// </summary>
    public class BlockUnblockVotingPostModel
    {
        public Guid PostId { get; set; }

        /// <summary>
        /// If value is null, removed temporary block. Otherwise - blocks until this user specified date.
        /// </summary>
        public DateTime? BlockedUntilDate { get; set; }
    }
}
