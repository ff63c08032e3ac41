namespace Renvalin.Services.SubscriptionsService.Application.Contracts.Responses;

/// <summary>
/// A subscriber benefit; BadgeURL is an icon file name.
/// </summary>
public class BenefitModel
{
    public string Name { get; set; }
    public string Description { get; set; }
    public string BadgeURL { get; set; }
}
