/*
 * Declares the Refit routes for creating, reading, paging and deleting interests. Every reply is
 * wrapped in APIServiceResponse except the create-or-update call.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.SettingsService.Application.Contracts.Interest.Requests;
using Renvalin.Services.SettingsService.Application.Contracts.Interest.Responses;
using Refit;

namespace Renvalin.Services.SettingsService.Application.Contracts.Region;

/// <summary>
/// Client contract for interests, under the Region namespace.
/// </summary>
public interface IInterestService
{
    /// <summary>
    /// The reply is deserialized only as object, so callers get no typed model and must interpret
    /// the content themselves.
    /// </summary>
    [Post("/Interests/CreateOrUpdate")]
    Task<object> CreateOrUpdateInterestAsync(CreateOrUpdateInterestModel input);

    [Get("/Interests/{InterestId}")]
    Task<APIServiceResponse<InterestModel>> GetInterestAsync(Guid InterestId);

    [Get("/Interests")]
    Task<APIServiceResponse<PagingResponseDto<InterestModel>>> GetInterestsPagedAsync(GetAllInterestsModel input);

    [Delete("/Interests/{InterestId}")]
    Task<APIServiceResponse<IDto>> DeleteInterestAsync(Guid InterestId);
}
