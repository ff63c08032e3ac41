/*
 * Response model reporting a voting status, a celebrity flag and an optional count of remaining
 * days.
 */
using Renvalin.Services.VotingService.Domain.Shared;

namespace Renvalin.Services.VotingService.Application.Contracts.Responses
{
    public class VotingStatusModel
    {
        public bool IsCelebrity { get; set; }

        public VotingStatus Status { get; set; }

        public int? RemainingDays { get; set; }
    }
}
