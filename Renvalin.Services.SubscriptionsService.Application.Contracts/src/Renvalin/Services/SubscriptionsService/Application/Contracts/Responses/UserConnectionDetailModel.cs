/*
 * Holds one connection row as settable properties for the JSON serializer to fill, and is returned
 * in lists and pages by the subscription client.
 */
using Renvalin.Domain.Shared;

namespace Renvalin.Services.SubscriptionsService.Application.Contracts.Responses;

/// <summary>
/// One follower, following or subscriber row.
/// </summary>
public class UserConnectionDetailModel : IDto
{
    public Guid Id { get; set; }
    public bool IsCelebrity { get; set; }
    public string ProfilePicture { get; set; }
    public string Username { get; set; }
    public string FullName { get; set; }
    public FollowStatus Status { get; set; }
}
