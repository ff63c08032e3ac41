namespace Renvalin.Services.SubscriptionsService.Application.Contracts.Requests;

/// <summary>
/// Monthly price of the caller's subscription plan, in Milz.
/// </summary>
public class CreateOrUpdateSubscriptionPlanModel
{
    public int? PricePerMonth { get; set; }
}
