using Renvalin.Services.VotingService.Domain.Shared;
using System;

namespace Renvalin.Services.VotingService.Application.Contracts.Requests
{
    /// <summary>
    /// Request to record a vote event; which id must be filled depends on EventTypeCode.
    /// </summary>
    public class SubmitVoteModel
    {
        /// <summary>
        /// If EventTypeCode is NOT ViewVotingEventProfile, then this value is required.
        /// </summary>
        public Guid? VotingPostId { get; set; }
        
        /// <summary>
        /// If EventTypeCode is ViewVotingEventProfile, then this value is required.
        /// </summary>
        public Guid? CelebrityId { get; set; }

        /// <summary>
        /// Nullable here, so a request can arrive without an event type.
        /// </summary>
        public VotingEventType? EventTypeCode { get; set; }
    }
}
