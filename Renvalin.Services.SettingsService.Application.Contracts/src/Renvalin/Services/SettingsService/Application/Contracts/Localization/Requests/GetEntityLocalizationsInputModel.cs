/*
 * Request naming a localization group, key and language, each an optional string.
 */
namespace Renvalin.Services.SettingsService.Application.Contracts.Localization.Requests;

public class GetEntityLocalizationsInputModel
{
    public string? Group { get; set; }
    public string? Key { get; set; }
    /// <summary>
    /// Language Code
    /// </summary>
    public string? language { get; set; }
}
