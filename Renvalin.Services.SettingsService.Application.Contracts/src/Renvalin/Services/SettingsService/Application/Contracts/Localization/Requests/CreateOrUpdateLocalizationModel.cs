namespace Renvalin.Services.SettingsService.Application.Contracts.Localization.Requests;

/// <summary>
/// Create and update request for a localization entry.
/// </summary>
public class CreateOrUpdateLocalizationModel
{
}
