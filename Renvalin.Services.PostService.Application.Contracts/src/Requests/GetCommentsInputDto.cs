/*
 * Requests a post's comments, with a flag for including replies.
 */
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class GetCommentsInputDto
{
    public Guid PostId { get; set; }
    public bool IncludeReplies { get; set; }
}
