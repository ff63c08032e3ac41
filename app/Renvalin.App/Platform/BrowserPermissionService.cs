using Renvalin.Shared;

namespace Renvalin.App.Platform;

/// <summary>
/// The phone's permission prompts, for a browser: a page picks files through the browser's own
/// file input, which asks nothing beforehand, so uploads are always allowed.
/// </summary>
public class BrowserPermissionService : IPermissionService
{
    public Task<bool> CheckPermissionsForUpload() => Task.FromResult(true);
}
