namespace Renvalin.Services.SubscriptionsService.Application.Contracts.Responses;

/// <summary>
/// The viewer's relation to a creator's channel; Subscription is null when there is none.
/// </summary>
public class ChannelInfoModel
{
    public bool IsFollower { get; set; }
    public bool IsFan { get; set; }
    public bool HasMemberships { get; set; }
    public SubscriptionDetailsModel Subscription { get; set; }
}
