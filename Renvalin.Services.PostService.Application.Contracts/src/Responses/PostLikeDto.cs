/*
 * One profile that liked a post, with the profile's username, full name, avatar, follow status and
 * celebrity flag.
 */
using System;
using Renvalin.Domain.Shared;

namespace Renvalin.Services.PostService.Application.Contracts.Responses;

public class PostLikeDto
{
    public Guid ProfileId { get; set; }
    public string Username { get; set; }
    public string FullName { get; set; }
    public string AvatarUrl { get; set; }
    public FollowStatus FollowStatus { get; set; }

    public bool IsCelebrity { get; set; }
}
