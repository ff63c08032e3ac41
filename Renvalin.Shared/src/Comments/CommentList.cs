using System;
using System.Collections.Generic;

namespace Renvalin.Shared.Comments;

/// <summary>
/// The comments of one post, with the id of the post's creator.
/// </summary>
public class CommentList
{
    public Guid PostCreatorId { get; set; }
    public List<Comment> Comments { get; set; }
}
