/*
 * Shapes admin comments for output. Each comment holds its id, author, text, creation time and a
 * list of mentions, and each mention holds its own id plus the mentioned user's id and name.
 * PostAdminCommentModel and CSAMViolationCommentModel derive from AdminCommentModel to add their
 * target id.
 */
using System;
using System.Collections.Generic;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Attributes;

namespace Renvalin.Services.PostService.Application.Contracts.Responses
{
    public class AdminCommentMentionModel
    {
        public Guid Id { get; set; }
        public Guid MentionedUserId { get; set; }

        public string MentionedUserName { get; set; }
    }

    public class AdminCommentModel
    {
        public Guid Id { get; set; }
        public Guid AuthorId { get; set; }

        public string Text { get; set; }

        public DateTime CreatedDate { get; set; }

        [InnerObject]
        public List<AdminCommentMentionModel> Mentions { get; set; }
    }
}
