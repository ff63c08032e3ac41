/*
 * Output for one comment: author id, name, picture and celebrity flag, text and time, like count,
 * edited and IsLiked flags, and its replies as ReplyDto items. Those items repeat the author and
 * like fields but hold no replies of their own, so nesting stops at one level.
 */
using System;
using System.Collections.Generic;
using Renvalin.Domain.Shared.Attributes;

namespace Renvalin.Services.PostService.Application.Contracts.Responses
{
    public class CommentDto
    {
        public Guid Id { get; set; }
        public Guid ProfileId { get; set; }
        public string Username { get; set; }
        public string Text { get; set; }
        public DateTime CreatedDate { get; set; }
        [InnerObject]
        public IEnumerable<ReplyDto> Replies { get; set; }
        public int LikesCount { get; set; }
        public bool IsEdited { get; set; }
        public bool IsLiked { get; set; }

        public bool IsCelebrity { get; set; }
        public string ProfilePicUrl { get; set; }
    }
}
