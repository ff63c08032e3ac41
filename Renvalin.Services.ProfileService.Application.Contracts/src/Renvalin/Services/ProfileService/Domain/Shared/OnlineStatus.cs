namespace Renvalin.Services.ProfileService.Domain.Shared;

/// <summary>
/// A profile's online state. No member is named anywhere in the code yet.
/// </summary>
public enum OnlineStatus
{
}
