namespace Renvalin.Services.SubscriptionsService.Application.Contracts.Responses;

/// <summary>
/// A user's memberships in one channel.
/// </summary>
public class UserSubscriptionsModel
{
}
