/*
 * Response for a fan's profile, with the ProfileDto, exclusive and purchased posts, display
 * strings and counters. UserIsPrivate, IsFollowing and IsRequested are plain flags set by whoever
 * fills the DTO, and no field here is computed from another.
 */
using System.Collections.Generic;
using Renvalin.Services.PostService.Application.Contracts.Responses;
using Renvalin.Services.ProfileService.Application.Contracts.Responses;

namespace Renvalin.FanGateway.Contracts.Profile.Responses;

public class FanProfileDto
{
    public ProfileDto Profile { get; set; }
    public IEnumerable<PostDto> ExclusivePosts { get; set; }
    public IEnumerable<PostDto> PurchasedPosts { get; set; }
    public List<string[]> SharedFollowers { get; set; }
    public string FanName { get; set; }
    public string AvatarUrl { get; set; }
    public string BadgeUrl { get; set; }
    public string Category { get; set; }
    public string Bio { get; set; }
    public string Link { get; set; }
    public int Following { get; set; }
    public int Followers { get; set; }
    public int Subscribers { get; set; }
    public bool UserIsPrivate { get; set; }
    public bool IsFollowing { get; set; }
    public bool IsRequested { get; set; }
}
