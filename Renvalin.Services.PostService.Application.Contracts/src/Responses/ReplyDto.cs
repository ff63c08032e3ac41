/*
 * Output for one reply to a comment: author id, name, picture and celebrity flag, the text and
 * time, the like count, and edited and IsLiked flags. It has the same fields as CommentDto except
 * that it has no replies of its own.
 */
using System;
using Renvalin.Domain.Shared.Attributes;


namespace Renvalin.Services.PostService.Application.Contracts.Responses
{
    public class ReplyDto
    {
        public Guid Id { get; set; }
        public Guid ProfileId { get; set; }
        public string Username { get; set; }
        public string Text { get; set; }
        public DateTime CreatedDate { get; set; }
        public int LikesCount { get; set; }
        public bool IsEdited { get; set; }
        public bool IsLiked { get; set; }
        public bool IsCelebrity { get; set; }
        public string ProfilePicUrl { get; set; }
    }
}
