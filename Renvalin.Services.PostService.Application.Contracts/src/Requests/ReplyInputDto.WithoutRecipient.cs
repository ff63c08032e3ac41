/*
 * Reply text plus the id of the comment being replied to.
 */
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class ReplyInputDto
{
    public Guid CommentId { get; set; }
    public string Text { get; set; }
}
