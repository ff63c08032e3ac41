using System;

namespace Renvalin.FanGateway.Contracts.Subscription.Requests;

/// <summary>
/// The creator whose subscription is started or ended.
/// </summary>
public class SubscribeUnsubscribeDto
{
    public Guid CelebrityProfileId { get; set; }
}
