namespace Renvalin.Services.SettingsService.Domain.Shared;

/// <summary>
/// How an interest category is approved.
/// </summary>
public enum ApprovalType
{
}
