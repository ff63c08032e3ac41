/*
 * Declares the Refit contract for the caller's in-app notifications under the SM notification
 * service prefix. It covers reading notifications grouped under string keys, reading the unread
 * count, marking one or all notifications as read, and posting app lifecycle events. None of these
 * calls take a user id, so the target user must be identified outside these arguments.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.FanGateway.Contracts.SMNotifications.Responses;
using Refit;

namespace Renvalin.FanGateway.Contracts.SMNotifications;

[UrlPrefix("{{baseUrl}}/api/smnotificationservice/SMNotifications")]
public interface ISMNotificationsAPI : IAPIService
{
    /// <summary>
    /// Notifications come back grouped into lists, with each list stored under a string key in the
    /// dictionary.
    /// </summary>
    [Get("/userNotifications")]
    Task<APIServiceResponse<Dictionary<string, List<NotificationDto>>>> GetUserNotificationsAsync();

    [Post("/fireAppInstalled")]
    Task<APIServiceResponse<IDto>> FireAppInstalledAsync();

    [Post("/fireAppLaunched")]
    Task<APIServiceResponse<IDto>> FireAppLaunchedAsync();

    /// <summary>
    /// Refit places notificationId into the path segment, as in /readNotification/&lt;guid&gt;.
    /// </summary>
    [Post("/readNotification/{notificationId}")]
    Task<APIServiceResponse<IDto>> ReadNotificationAsync(Guid notificationId);

    [Get("/unreadNotificationCount")]
    Task<APIServiceResponse<int>> GetUnreadNotificationCountAsync();

    /// <summary>
    /// marks all notification of the user as read
    /// </summary>
    [Post("/clearnotifications")]
    Task<APIServiceResponse<IDto>> ClearNotificationsAsync();
}
