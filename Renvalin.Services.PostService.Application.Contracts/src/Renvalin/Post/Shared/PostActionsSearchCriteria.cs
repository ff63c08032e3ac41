namespace Renvalin.Post.Shared;

/// <summary>
/// Field that a post action search looks in. No caller names a member yet.
/// </summary>
public enum PostActionsSearchCriteria
{
}
