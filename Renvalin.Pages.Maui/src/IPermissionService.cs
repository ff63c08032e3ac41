namespace Renvalin.Pages.Maui;

/// <summary>
/// The host's check of the device permissions that picking photos and videos for an upload needs:
/// Check reads whether they are granted, Request asks the user for them. True when granted.
/// </summary>
public interface IPermissionService
{
    Task<bool> CheckPermissionsForUpload();
    Task<bool> RequestPermissionsForUpload();
}
