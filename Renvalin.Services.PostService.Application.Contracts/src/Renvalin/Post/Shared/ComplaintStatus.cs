namespace Renvalin.Post.Shared;

/// <summary>
/// State of a post complaint. No caller names a member yet.
/// </summary>
public enum ComplaintStatus
{
}
