namespace Renvalin.Domain.Shared.Enums;

/// <summary>
/// The celebrity status that SettingsProvider compares a profile's status against, by number.
/// </summary>
public enum CelebrityStatus
{
    NotCelebrity
}
