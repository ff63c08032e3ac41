using Renvalin.Domain.Shared.APIService;
using Renvalin.Services.NotificationService.Domain.Shared;
using Refit;

namespace Renvalin.FanGateway.Contracts.Notification;

/// <summary>
/// Push notification installations of the device; these calls return a bare bool.
/// </summary>
public interface INotificationAPI : IAPIService
{
    [Post("/Notification/CreateOrUpdateInstallation")]
    Task<bool> CreateOrUpdateInstallationAsync(DeviceInstallation deviceInstallation);

    [Delete("/Notification/DeleteInstallationById")]
    Task<bool> DeleteInstallationByIdAsync(string installationId);

    [Post("/Notification/RequestNotification")]
    Task<bool> RequestNotificationAsync(NotificationRequest notificationRequest);
}
