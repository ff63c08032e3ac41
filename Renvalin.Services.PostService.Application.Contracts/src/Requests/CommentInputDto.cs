/*
 * Input for posting a new comment on a post.
 */
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class CommentInputDto
{
    public Guid PostId { get; set; }
    public string Text { get; set; }
}
