using System;
using Renvalin.Domain.Shared;

namespace Renvalin.FanGateway.Contracts.Subscription.Responses;

/// <summary>
/// One subscription of the caller: the creator, price and renewal.
/// </summary>
public class SubscriptionDetailsDto : IDto
{
    public Guid ProfileId { get; set; }
    public string ProfilePicture { get; set; }
    public string Username { get; set; }
    public string FullName { get; set; }
    public int PricePerMonth { get; set; }
    public bool AutoRenewal { get; set; }
    public DateTime? ExpiryDate { get; set; }
}
