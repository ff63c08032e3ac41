namespace Renvalin.Services.SubscriptionsService.Application.Contracts.Responses;

/// <summary>
/// A profile's network of connections.
/// </summary>
public class UserNetworkModel
{
}
