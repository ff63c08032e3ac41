/*
 * Declares the Refit client for timeline feeds. The optional lastId, firstId and excludeId Guids
 * are not in the routes, so Refit sends them as query-string parameters under those names.
 */
using Renvalin.Domain.Shared.APIService;
using Refit;
using Renvalin.Services.TimelineService.Application.Contracts.Responses;

namespace FanGateway.Contracts.Timeline
{
    public interface ITimelineAPI : IAPIService
    {
        [Get("/Timeline")]
        Task<APIServiceResponse<TimelineDto>> GetTimelineAsync(Guid? lastId = null, Guid? firstId = null, Guid? excludeId = null);

        [Get("/Timeline/exclusive")]
        Task<APIServiceResponse<TimelineDto>> GetExclusiveTimelineAsync(Guid? lastId = null);
    }
}
