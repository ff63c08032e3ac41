namespace Renvalin.Services.SubscriptionsService.Application.Contracts.Requests;

/// <summary>
/// Membership changes for the caller's channel.
/// </summary>
public class CreateOrUpdateMembershipsModel
{
}
