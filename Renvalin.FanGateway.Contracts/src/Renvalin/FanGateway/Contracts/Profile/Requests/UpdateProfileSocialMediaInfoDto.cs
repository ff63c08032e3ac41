namespace Renvalin.FanGateway.Contracts.Profile.Requests;

/// <summary>
/// The profile's social media links.
/// </summary>
public class UpdateProfileSocialMediaInfoDto
{
    public string InstagramLink { get; set; }
    public string YoutubeLink { get; set; }
    public string TikTokLink { get; set; }
    public string FacebookLink { get; set; }
}
