/*
 * Adds a reply to a comment, naming the user it addresses and carrying its text.
 */
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Requests
{
    public class ReplyInputDto
    {
        public Guid CommentId { get; set; }
        public Guid ToUserId { get; set; }
        public string Text { get; set; }
    }
}
