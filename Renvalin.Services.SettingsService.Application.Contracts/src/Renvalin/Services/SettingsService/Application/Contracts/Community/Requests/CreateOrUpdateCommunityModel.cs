namespace Renvalin.Services.SettingsService.Application.Contracts.Community.Requests;

/// <summary>
/// Create and update request for a community.
/// </summary>
public class CreateOrUpdateCommunityModel
{
}
