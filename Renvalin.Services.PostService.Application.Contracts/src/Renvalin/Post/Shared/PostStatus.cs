namespace Renvalin.Post.Shared;

/// <summary>
/// Lifecycle state of a post.
/// </summary>
public enum PostStatus
{
    Uploading,
    Published,
    Stored,
    Blocked,
    Approved,
    PublishedFromSchedule,
    Active,
    InProgress
}
