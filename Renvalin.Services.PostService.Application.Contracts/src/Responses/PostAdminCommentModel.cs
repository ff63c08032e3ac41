/*
 * An admin comment bound to a post through PostId.
 */
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Responses
{
    public class PostAdminCommentModel : AdminCommentModel
    {
        public Guid PostId { get; set; }
    }
}
