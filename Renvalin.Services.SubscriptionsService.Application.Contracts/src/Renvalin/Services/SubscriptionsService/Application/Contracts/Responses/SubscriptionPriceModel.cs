namespace Renvalin.Services.SubscriptionsService.Application.Contracts.Responses;

/// <summary>
/// The creator's monthly price and welcome post.
/// </summary>
public class SubscriptionPriceModel
{
    public int PriceInMilz { get; set; }
    public Guid? WelcomePostId { get; set; }
    public string WelcomePostThumbnail { get; set; }
}
