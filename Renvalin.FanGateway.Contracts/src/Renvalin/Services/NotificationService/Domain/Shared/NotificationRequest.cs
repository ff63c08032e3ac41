namespace Renvalin.Services.NotificationService.Domain.Shared;

/// <summary>
/// A push notification to send; no caller sets a member yet.
/// </summary>
public class NotificationRequest
{
}
