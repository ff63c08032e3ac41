/*
 * Aggregate response for a creator's profile, reusing ChannelInfoModel, ProfileDto and PostDto
 * from other services. Posts are split into separate sequences by kind, each an IEnumerable left
 * null unless it is assigned. The integer counters are independent fields, and nothing here
 * derives them.
 */
using System.Collections.Generic;
using Renvalin.Services.PostService.Application.Contracts.Responses;
using Renvalin.Services.ProfileService.Application.Contracts.Responses;
using Renvalin.Services.SubscriptionsService.Application.Contracts.Responses;

namespace Renvalin.FanGateway.Contracts.Profile.Responses;

public class ContentCreatorProfileDto
{
    public ChannelInfoModel ChannelInfo { get; set; }
    public ProfileDto Profile { get; set; }
    public IEnumerable<PostDto> Posts { get; set; }
    public IEnumerable<PostDto> ExclusivePosts { get; set; }
    public IEnumerable<PostDto> PayToViewPosts { get; set; }
    public IEnumerable<PostDto> PurchasedPosts { get; set; }
    public IEnumerable<PostDto> AsFanExclusivePosts { get; set; }
    /// <summary>
    /// Each entry is a string array; this class gives the array no fixed length or meaning.
    /// </summary>
    public List<string[]> SharedFollowers { get; set; }
    public string Category { get; set; }
    public int Following { get; set; }
    public int Followers { get; set; }
    public int Gifters { get; set; }
    public int Subscriptions { get; set; }
    public int Subscribers { get; set; }
    public int Members { get; set; }
    public int Likes { get; set; }
}
