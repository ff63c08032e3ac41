namespace Renvalin.Services.SubscriptionsService.Application.Contracts.Responses;

/// <summary>
/// A channel's memberships.
/// </summary>
public class ChannelModel
{
}
