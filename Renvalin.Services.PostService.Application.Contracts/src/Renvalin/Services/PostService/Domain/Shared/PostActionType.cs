namespace Renvalin.Services.PostService.Domain.Shared;

/// <summary>
/// Kind of moderation action taken on a post. No caller names a member yet.
/// </summary>
public enum PostActionType
{
}
