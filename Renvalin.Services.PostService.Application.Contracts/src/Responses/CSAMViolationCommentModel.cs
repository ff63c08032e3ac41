/*
 * An admin comment bound to a CSAM violation through ChildAbuseViolationId.
 */
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Responses
{
    public class CSAMViolationCommentModel : AdminCommentModel
    {
        public Guid ChildAbuseViolationId { get; set; }
    }
}
