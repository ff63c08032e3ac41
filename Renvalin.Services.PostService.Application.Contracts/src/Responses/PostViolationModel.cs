/*
 * One violation recorded on a post: reason name and scale, creation and expiry dates, whether it
 * is still active, the acting user and the post. ProfileViolationScoreModel lists these per
 * profile.
 */
using System;
using Renvalin.Domain.Shared;

namespace Renvalin.Services.PostService.Application.Contracts.Responses
{
    public class PostViolationModel : IDto
    {
        public Guid Id { get; set; }
        public string ViolationReason { get; set; }
        public int ViolationScale { get; set; }
        public DateTime CreatedDate { get; set; }

        public DateTime ViolationExpiryDate { get; set; }

        public bool IsActive { get; set; }
        public Guid ActorId { get; set; }

        public Guid PostId { get; set; }
    }
}
