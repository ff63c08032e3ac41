/*
 * One violation action on a profile: the profile and username, its score, the violation's scale
 * and reason, the action type with an optional expiry, the acting user, whether the action is
 * active, when it was made and the related post.
 */
using System;
using Renvalin.Domain.Shared;

namespace Renvalin.Services.PostService.Application.Contracts.Responses
{
    public class ProfileViolationActionModel : IDto
    {
        public Guid ProfileId { get; set; }

        public string Username { get; set; }
        public int ViolationScore { get; set; }
        public int ViolationScale { get; set; }
        public string ViolationReason { get; set; }
        public ViolationActionType ActionType { get; set; }
        public DateTime? ActionExpiryDate { get; set; }
        public Guid ActorId { get; set; }
        public bool IsActive { get; set; }
        public DateTime CreatedDate { get; set; }

        public Guid PostId { get; set; }
    }
}
