namespace Renvalin.Services.SettingsService.Application.Contracts.Region.Requests;

/// <summary>
/// Create and update request for a region.
/// </summary>
public class CreateOrUpdateRegionModel
{
}
