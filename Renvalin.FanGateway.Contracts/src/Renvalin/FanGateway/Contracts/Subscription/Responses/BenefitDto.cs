namespace Renvalin.FanGateway.Contracts.Subscription.Responses;

/// <summary>
/// One benefit that subscribers get, with its badge image.
/// </summary>
public class BenefitDto
{
    public string Name { get; set; }
    public string Description { get; set; }
    public string BadgeURL { get; set; }
}
