using System;
using System.Collections.Generic;

namespace Renvalin.Shared.Comments;

/// <summary>
/// A comment or reply as the comment list shows it. SubComments holds the replies of a top-level
/// comment; JustAdded marks one the user has just posted.
/// </summary>
public class Comment
{
    public Guid Id { get; set; }
    public Guid ProfileId { get; set; }
    public string Name { get; set; }
    public string AvatarUrl { get; set; }
    public string CommentText { get; set; }
    public DateTime Date { get; set; }
    public bool IsLiked { get; set; }
    public int NumberOfLikes { get; set; }
    public bool IsEdited { get; set; }
    public bool IsCelebrity { get; set; }
    public bool JustAdded { get; set; }
    public string GiftUrl { get; set; }
    public List<Comment> SubComments { get; set; }
}
