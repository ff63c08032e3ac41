using System;

namespace Renvalin.FanGateway.Contracts.Profile.Requests;

/// <summary>
/// A creator's personal details and social media links, sent together.
/// </summary>
public class UpdateCreatorProfileDto
{
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string Username { get; set; }
    public Guid GenderId { get; set; }
    public Guid CountryId { get; set; }
    public DateTime DateOfBirth { get; set; }
    public string InstagramLink { get; set; }
    public string YoutubeLink { get; set; }
    public string TikTokLink { get; set; }
    public string FacebookLink { get; set; }
}
