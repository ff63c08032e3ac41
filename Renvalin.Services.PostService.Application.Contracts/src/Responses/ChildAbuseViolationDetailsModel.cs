/*
 * Full view of one CSAM violation: the post, its creator, when the record was made, a list of
 * content URLs and the review status. Unlike ChildAbuseViolationModel, it has a URL list and no
 * creator username.
 */
using System;
using System.Collections.Generic;
using Renvalin.Domain.Shared;
using Renvalin.Services.PostService.Domain.Shared;

namespace Renvalin.Services.PostService.Application.Contracts.Responses
{
    public class ChildAbuseViolationDetailsModel : IDto
    {
        public Guid Id { get; set; }
        public Guid PostId { get; set; }
        public Guid CreatorProfileId { get; set; }
        public DateTime CreatedDate { get; set; }
        public List<string> ContentUrls { get; set; }
        public ChildAbuseViolationStatus Status { get; set; }
    }
}
