namespace Renvalin.FanGateway.Contracts.Subscription.Requests;

/// <summary>
/// The creator's monthly subscription price in MLZ.
/// </summary>
public class CreateOrUpdateSubscriptionPlanDto
{
    public int? PricePerMonth { get; set; }
}
