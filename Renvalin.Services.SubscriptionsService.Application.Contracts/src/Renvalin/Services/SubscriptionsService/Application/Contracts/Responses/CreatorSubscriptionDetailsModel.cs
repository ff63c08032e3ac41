namespace Renvalin.Services.SubscriptionsService.Application.Contracts.Responses;

/// <summary>
/// Price and benefits shown before subscribing to a creator.
/// </summary>
public class CreatorSubscriptionDetailsModel
{
    public int PriceInMilz { get; set; }
    public decimal PriceInUSD { get; set; }
    public List<BenefitModel> Benefits { get; set; }
}
