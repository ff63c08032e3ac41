namespace Renvalin.Services.SettingsService.Application.Contracts.Localization.Responses;

/// <summary>
/// One localization entry as the settings service returns it.
/// </summary>
public class LocalizationModel
{
}
