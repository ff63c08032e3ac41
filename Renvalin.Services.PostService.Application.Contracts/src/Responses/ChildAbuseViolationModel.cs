/*
 * Summary of one CSAM violation: its post, creator id and username, creation time, a single
 * content URL and its status. ChildAbuseViolationDetailsModel carries a list of URLs instead.
 */
using System;
using Renvalin.Domain.Shared;
using Renvalin.Services.PostService.Domain.Shared;

namespace Renvalin.Services.PostService.Application.Contracts.Responses
{
    public class ChildAbuseViolationModel : IDto
    {
        public Guid Id { get; set; }
        public Guid PostId { get; set; }

        public Guid CreatorProfileId { get; set; }

        public string CreatorUsername { get; set; }

        public DateTime CreatedDate { get; set; }
        public string ContentUrl { get; set; }

        public ChildAbuseViolationStatus Status { get; set; }
    }
}
