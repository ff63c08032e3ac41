namespace Renvalin.Services.NotificationService.Domain.Shared;

/// <summary>
/// The device's push installation; no caller sets a member yet.
/// </summary>
public class DeviceInstallation
{
}
