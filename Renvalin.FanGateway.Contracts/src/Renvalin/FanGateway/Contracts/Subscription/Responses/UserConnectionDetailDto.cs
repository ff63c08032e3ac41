using System;
using Renvalin.Domain.Shared;

namespace Renvalin.FanGateway.Contracts.Subscription.Responses;

/// <summary>
/// One follower, following or subscriber, with the caller's follow status towards them.
/// </summary>
public class UserConnectionDetailDto : IDto
{
    public Guid Id { get; set; }
    public bool IsCelebrity { get; set; }
    public string ProfilePicture { get; set; }
    public string Username { get; set; }
    public string FullName { get; set; }
    public FollowStatus Status { get; set; }
}
