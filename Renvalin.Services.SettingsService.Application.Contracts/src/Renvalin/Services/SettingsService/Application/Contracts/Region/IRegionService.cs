/*
 * Declares the Refit routes for regions. Single reads and deletes put the id in the path, paged
 * and full lists are separate GETs, and writes post their payload as the body.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.SettingsService.Application.Contracts.Region.Requests;
using Renvalin.Services.SettingsService.Application.Contracts.Region.Responses;
using Refit;

namespace Renvalin.Services.SettingsService.Application.Contracts.Region;

/// <summary>
/// Client contract for regions.
/// </summary>
public interface IRegionService
{
    [Post("/Regions/CreateOrUpdate")]
    Task<object> CreateOrUpdateRegionAsync(CreateOrUpdateRegionModel input);

    [Get("/Regions/{regionId}")]
    Task<APIServiceResponse<RegionModel>> GetRegionAsync(Guid regionId);

    /// <summary>
    /// Because this is a GET, the PagingDto's properties go into the query string rather than a
    /// body.
    /// </summary>
    [Get("/Regions")]
    Task<APIServiceResponse<PagingResponseDto<RegionModel>>> GetRegionsPagedAsync(PagingDto<IDto> input);

    [Get("/Regions/list")]
    Task<APIServiceResponse<List<RegionModel>>> GetAllRegionsAsync();

    [Delete("/Regions/{regionId}")]
    Task<APIServiceResponse<IDto>> DeleteRegionAsync(Guid regionId);

    /// <summary>
    /// The whole list is posted as one JSON array body.
    /// </summary>
    [Post("/Regions/Import")]
    Task<APIServiceResponse<IDto>> ImportRegionsFromExcel(List<RegionModel> inputs);
}
