namespace Renvalin.Post.Shared;

/// <summary>
/// Sort order of voting post lists. No caller names a member yet.
/// </summary>
public enum SortTypeEnum
{
}
