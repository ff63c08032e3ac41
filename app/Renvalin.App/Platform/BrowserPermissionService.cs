using Renvalin.Pages.Maui;

namespace Renvalin.App.Platform;

/// <summary>
/// A browser's file picker needs no device permission: uploads are always allowed.
/// </summary>
public class BrowserPermissionService : IPermissionService
{
    public Task<bool> CheckPermissionsForUpload() => Task.FromResult(true);
    public Task<bool> RequestPermissionsForUpload() => Task.FromResult(true);
}
