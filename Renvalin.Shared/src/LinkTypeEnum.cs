namespace Renvalin.Shared;

/// <summary>
/// Kind of an opened link. No member is named by the code yet.
/// </summary>
public enum LinkTypeEnum
{
}
