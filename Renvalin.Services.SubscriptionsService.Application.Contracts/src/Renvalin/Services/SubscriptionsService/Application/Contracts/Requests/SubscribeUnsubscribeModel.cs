namespace Renvalin.Services.SubscriptionsService.Application.Contracts.Requests;

/// <summary>
/// Subscribes to or unsubscribes from the creator given by CelebrityProfileId.
/// </summary>
public class SubscribeUnsubscribeModel
{
    public Guid CelebrityProfileId { get; set; }
}
