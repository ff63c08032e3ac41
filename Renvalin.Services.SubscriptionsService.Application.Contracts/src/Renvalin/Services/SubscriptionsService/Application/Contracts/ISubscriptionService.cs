/*
 * Declares the subscription service's HTTP routes for Refit. Memberships, plans and subscribe or
 * follow actions are posted as bodies, and profile-scoped reads take Guids that Refit fills into
 * {…} segments. The paged connection lists send their input models as query values. Nearly every
 * call returns APIServiceResponse around a model, IDto or bool; the membership upsert alone
 * returns a bare Guid.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.SubscriptionsService.Application.Contracts.Requests;
using Renvalin.Services.SubscriptionsService.Application.Contracts.Responses;
using Refit;

namespace Renvalin.Services.SubscriptionsService.Application.Contracts;

/// <summary>
/// Client contract for subscriptions, memberships and follows.
/// </summary>
public interface ISubscriptionService
{
    /// <summary>
    /// The reply is read as a bare Guid with no APIServiceResponse around it, unlike every other
    /// method here.
    /// </summary>
    [Post("/Subscriptions/Memberships/CreateOrUpdate")]
    Task<Guid> CreateOrUpdateMembershipsAsync(CreateOrUpdateMembershipsModel input);

    [Get("/Subscriptions/Memberships")]
    Task<APIServiceResponse<ChannelModel>> GetChannelMembershipsAsync();

    [Get("/Subscriptions/internal/celebrityChannelMemberships/{profileId}")]
    Task<APIServiceResponse<ChannelModel>> GetCelebrityChannelMembershipsAsync(Guid profileId);

    [Post("/Subscriptions/SubscribeUnsubscribe")]
    Task<APIServiceResponse<IDto>> SubscribeUnsubscribeAsync(SubscribeUnsubscribeModel input);

    /// <summary>
    /// Both placeholders are bound by name. GetChannelInfoAsync(a, b) puts a into the celebrity
    /// segment and b into the fan segment, so callers must keep the argument order straight.
    /// </summary>
    [Get("/Subscriptions/ChannelInfo/{celebrityProfileId}/{fanProfileId}")]
    Task<APIServiceResponse<ChannelInfoModel>> GetChannelInfoAsync(Guid celebrityProfileId, Guid fanProfileId);

    /// <summary>
    /// This uses the same two-id route shape as GetChannelInfoAsync, and the wrapped bool is the
    /// whole answer.
    /// </summary>
    [Get("/Subscriptions/IsFollower/{celebrityProfileId}/{fanProfileId}")]
    Task<APIServiceResponse<bool>> IsFollowerAsync(Guid celebrityProfileId, Guid fanProfileId);

    [Post("/Subscriptions/FollowUnFollow")]
    Task<APIServiceResponse<IDto>> FollowUnFollowAsync(FollowUnFollowModel input);

    [Get("/Subscriptions/Benefits")]
    Task<APIServiceResponse<List<BenefitModel>>> GetBenefitsAsync();

    [Post("/Subscriptions/Plans/CreateOrUpdate")]
    Task<APIServiceResponse<IDto>> CreateOrUpdateSubscriptionPlanAsync(CreateOrUpdateSubscriptionPlanModel input);

    [Get("/Subscriptions/Price/{profileId}")]
    Task<APIServiceResponse<SubscriptionPriceModel>> GetSubscriptionPriceAsync(Guid profileId);

    [Get("/Subscriptions/CreatorSubscriptionDetails/{profileId}")]
    Task<APIServiceResponse<CreatorSubscriptionDetailsModel>> GetCreatorSubscriptionDetailsAsync(Guid profileId);

    /// <summary>
    /// The dictionary values are typed object, so each entry stays in whatever untyped form the
    /// JSON serializer produces and the caller must convert it. GetUserMembershipsAsync below
    /// returns typed values under Guid keys.
    /// </summary>
    [Get("/Subscriptions/UserSubscriptions")]
    Task<APIServiceResponse<Dictionary<Guid, object>>> GetUserSubscriptionsAsync();

    [Get("/Subscriptions/UserMemberships")]
    Task<APIServiceResponse<Dictionary<Guid, UserSubscriptionsModel>>> GetUserMembershipsAsync();

    [Get("/Subscriptions/UserNetwork/{profileId}")]
    Task<APIServiceResponse<UserNetworkModel>> RetrieveUserNetworkAsync(Guid profileId);

    /// <summary>
    /// Paging input goes in the query string, as for the other connection lists.
    /// </summary>
    [Get("/Subscriptions/Followers")]
    Task<APIServiceResponse<PagingResponseDto<UserConnectionDetailModel>>> GetFollowersByProfileId(UserConnectionListInputModel input);

    [Get("/Subscriptions/Followings")]
    Task<APIServiceResponse<PagingResponseDto<UserConnectionDetailModel>>> GetPagedFollowingsByProfileId(UserConnectionListInputModel input);

    /// <summary>
    /// As a HashSet the returned ids support constant-time membership checks, and any duplicate ids
    /// collapse into one entry during deserialization.
    /// </summary>
    [Get("/Subscriptions/CreatorsWithSubscriptions")]
    Task<APIServiceResponse<HashSet<Guid>>> GetCreatorsWithSubscriptionsAsync();

    [Get("/Subscriptions/Last10")]
    Task<APIServiceResponse<List<UserConnectionDetailModel>>> GetLast10Subscriptions();

    [Get("/Subscriptions/Subscribers")]
    Task<APIServiceResponse<PagingResponseDto<UserConnectionDetailModel>>> GetPagedSubscribersByProfileId(UserConnectionListInputModel input);

    /// <summary>
    /// SubscriptionsListInputModel is a different type from the connection lists' input, so its
    /// properties, not UserConnectionListInputModel's, become the query values.
    /// </summary>
    [Get("/Subscriptions")]
    Task<APIServiceResponse<PagingResponseDto<SubscriptionDetailsModel>>> GetPagedSubscriptionsByProfileId(SubscriptionsListInputModel input);

    /// <summary>
    /// This POST has no parameters, so no body or query values are sent.
    /// </summary>
    [Post("/Subscriptions/ManageRenewal")]
    Task<APIServiceResponse<IDto>> ManageSubscriptionsRenewal();

    /// <summary>
    /// Takes the same input as SubscribeUnsubscribeAsync.
    /// </summary>
    [Post("/Subscriptions/TriggerSubscriptionInitiated")]
    Task<APIServiceResponse<IDto>> TriggerSubscriptionInitiatedAsync(SubscribeUnsubscribeModel input);
}
