namespace Renvalin.Shared;

/// <summary>
/// The host's permission prompts (photo library, camera, microphone) that the post views ask for.
/// </summary>
public interface IPermissionService
{
    Task<bool> CheckPermissionsForUpload();
}
