/*
 * Declares the internal subscription service route that returns a celebrity's channel membership
 * data, under the subscriptions service prefix.
 */
using System;
using System.Threading.Tasks;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.SubscriptionsService.Application.Contracts.Dtos;
using Renvalin.Services.SubscriptionsService.Application.Contracts.Requests;
using Renvalin.Services.SubscriptionsService.Application.Contracts.Responses;
using Refit;

namespace FanGateway.Contracts.Subscription;

[UrlPrefix("{{baseUrl}}/api/subscriptionsservice/Subscriptions")]
public interface ISubscriptionsAPI : IAPIService
{
    /// <summary>
    /// Refit takes the {celebrityProfileId} path segment from the Guid argument of the same name.
    /// </summary>
    [Get("/internal/celebrityChannelMemberships/{celebrityProfileId}")]
    Task<APIServiceResponse<ChannelModel>> GetCelebrityChannelMembershipsAsync(Guid celebrityProfileId);
}
