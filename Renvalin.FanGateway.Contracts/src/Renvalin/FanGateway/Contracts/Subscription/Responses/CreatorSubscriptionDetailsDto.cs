using System.Collections.Generic;

namespace Renvalin.FanGateway.Contracts.Subscription.Responses;

/// <summary>
/// A creator's subscription price and the benefits it gives.
/// </summary>
public class CreatorSubscriptionDetailsDto
{
    public int PriceInMilz { get; set; }
    public decimal PriceInUSD { get; set; }
    public List<BenefitDto> Benefits { get; set; }
}
