namespace Renvalin.FanGateway.Contracts.Settings.Responses;

/// <summary>
/// One localized text, found by group, key and language.
/// </summary>
public class LocalizationDto
{
    public string Group { get; set; }
    public string Key { get; set; }
    public string Language { get; set; }
    public string Value { get; set; }
}
