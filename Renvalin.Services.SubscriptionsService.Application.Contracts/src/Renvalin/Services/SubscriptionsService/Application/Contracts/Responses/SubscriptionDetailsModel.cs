using Renvalin.Domain.Shared;

namespace Renvalin.Services.SubscriptionsService.Application.Contracts.Responses;

/// <summary>
/// One subscription; ExpiryDate is null when no end is set.
/// </summary>
public class SubscriptionDetailsModel : IDto
{
    public Guid ProfileId { get; set; }
    public string ProfilePicture { get; set; }
    public string Username { get; set; }
    public int PricePerMonth { get; set; }
    public bool AutoRenewal { get; set; }
    public DateTime? ExpiryDate { get; set; }
}
