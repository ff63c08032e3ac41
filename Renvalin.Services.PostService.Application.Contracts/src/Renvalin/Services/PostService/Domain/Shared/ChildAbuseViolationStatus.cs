namespace Renvalin.Services.PostService.Domain.Shared;

/// <summary>
/// Review state of a child-safety report. No caller names a member yet.
/// </summary>
public enum ChildAbuseViolationStatus
{
}
