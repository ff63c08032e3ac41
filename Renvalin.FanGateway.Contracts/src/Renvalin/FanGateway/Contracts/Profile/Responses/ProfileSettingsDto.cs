/*
 * Groups a profile's ProfileStatus and CelebrityStatus enums with the shared AppSettingsDto.
 */
using Renvalin.Domain.Shared;
using Renvalin.Services.ProfileService.Domain.Shared;

namespace Renvalin.FanGateway.Contracts.Profile.Responses;

public class ProfileSettingsDto
{
    public ProfileStatus ProfileStatus { get; set; }
    public CelebrityStatus CelebrityStatus { get; set; }
    public AppSettingsDto AppSettings { get; set; }
}
