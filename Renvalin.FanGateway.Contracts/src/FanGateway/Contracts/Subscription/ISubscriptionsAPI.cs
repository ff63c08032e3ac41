/*
 * Declares the Refit contract for fan-facing subscription and follow operations: subscribing,
 * following, plans, prices, benefits, and paged lists of followers, followings, subscribers and
 * subscriptions. These routes carry no UrlPrefix of their own and all begin with /Subscription.
 * Every call returns its payload wrapped in APIServiceResponse, and the write calls return only an
 * IDto. The paged list calls take an input DTO and return PagingResponseDto.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Refit;
using Renvalin.FanGateway.Contracts.Subscription.Requests;
using Renvalin.FanGateway.Contracts.Subscription.Responses;
using Renvalin.Services.SubscriptionsService.Application.Contracts.Responses;

namespace FanGateway.Contracts.Subscription
{
    public interface ISubscriptionsAPI : IAPIService
    {
        /// <summary>
        /// Refit fills {celebrityProfileId} in the path from the Guid argument with the same name.
        /// </summary>
        [Get("/Subscription/celebritymemberships/{celebrityProfileId}")]
        Task<APIServiceResponse<ChannelModel>> GetCelebrityChannelMembershipsAsync(Guid celebrityProfileId);

        [Post("/Subscription/SubscribeUnsubscribe")]
        Task<APIServiceResponse<IDto>> SubscribeUnsubscribeAsync(SubscribeUnsubscribeDto input);
        

        /// <summary>
        /// celebrityProfileId is not in the route template, so Refit sends it as a query string
        /// parameter.
        /// </summary>
        [Get("/Subscription/GetChannelInfo")]
        Task<APIServiceResponse<ChannelInfoModel>> GetChannelInfoAsync(Guid celebrityProfileId);
        
        [Post("/Subscription/FollowUnFollow")]
        Task<APIServiceResponse<IDto>> FollowUnFollowAsync(Guid celebrityProfileId);

        [Get("/Subscription/GetBenefits")]
        Task<APIServiceResponse<List<BenefitDto>>> GetBenefitsAsync();

        [Post("/Subscription/CreateOrUpdateSubscriptionPlan")]
        Task<APIServiceResponse<IDto>> CreateOrUpdateSubscriptionPlanAsync(CreateOrUpdateSubscriptionPlanDto input);

        [Get("/Subscription/GetSubscriptionPrice")]
        Task<APIServiceResponse<SubscriptionPriceModel>> GetSubscriptionPriceAsync();
        
        [Get("/Subscription/GetCreatorSubscriptionDetails/{profileId}")]
        Task<APIServiceResponse<CreatorSubscriptionDetailsDto>> GetCreatorSubscriptionDetailsAsync(Guid profileId);

        /// <summary>
        /// The values are typed as object, so callers have to inspect or cast each entry, which is
        /// keyed by a Guid.
        /// </summary>
        [Get("/Subscription/GetUserSubscriptions")]
        Task<APIServiceResponse<Dictionary<Guid, object>>> GetUserSubscriptionsAsync();

        /// <summary>
        /// This is a GET with a complex argument, so Refit flattens the public properties of the
        /// input into query string parameters rather than sending a body.
        /// </summary>
        [Get("/Subscription/GetPagedFollowersByProfileId")]
        Task<APIServiceResponse<PagingResponseDto<UserConnectionDetailDto>>> GetFollowersByProfileId(
            UserConnectionListInputDto input);


        [Get("/Subscription/GetPagedFollowingsByProfileId")]
        Task<APIServiceResponse<PagingResponseDto<UserConnectionDetailDto>>> GetPagedFollowingsByProfileId(
            UserConnectionListInputDto input);

        [Get("/Subscription/GetLast10Subscriptions")]
        Task<APIServiceResponse<List<UserConnectionDetailDto>>> GetLast10Subscriptions();

        [Get("/Subscription/GetPagedSubscribersByProfileId")]
        Task<APIServiceResponse<PagingResponseDto<UserConnectionDetailDto>>> GetPagedSubscribersByProfileId(
            UserConnectionListInputDto input);

        /// <summary>
        /// Takes SubscriptionsListInputDto and returns SubscriptionDetailsDto items, unlike the
        /// follower, following and subscriber lists, which share UserConnectionListInputDto and
        /// UserConnectionDetailDto.
        /// </summary>
        [Get("/Subscription/GetPagedSubscriptionsByProfileId")]
        Task<APIServiceResponse<PagingResponseDto<SubscriptionDetailsDto>>> GetPagedSubscriptionsByProfileId(
            SubscriptionsListInputDto input);

        /// <summary>
        /// Takes the same SubscribeUnsubscribeDto as SubscribeUnsubscribeAsync, so one input object
        /// can feed both calls.
        /// </summary>
        [Post("/Subscription/TriggerSubscriptionInitiated")]
        Task<APIServiceResponse<IDto>> TriggerSubscriptionInitiatedAsync(SubscribeUnsubscribeDto input);
    }
}
