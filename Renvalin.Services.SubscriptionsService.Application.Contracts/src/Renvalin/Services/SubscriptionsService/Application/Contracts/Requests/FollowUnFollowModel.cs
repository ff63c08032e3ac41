namespace Renvalin.Services.SubscriptionsService.Application.Contracts.Requests;

/// <summary>
/// Follows or unfollows the creator given by CelebrityProfileId.
/// </summary>
public class FollowUnFollowModel
{
    public Guid CelebrityProfileId { get; set; }
}
