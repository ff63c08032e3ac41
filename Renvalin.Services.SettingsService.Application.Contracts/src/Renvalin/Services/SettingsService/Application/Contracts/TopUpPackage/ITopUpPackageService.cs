/*
 * Declares the Refit routes for top-up packages. They cover a paged list whose filter model
 * travels in the query string, lookups by package id or by source id, and a create-or-update POST.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.Requests;
using Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.Responses;
using Refit;

namespace Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage;

/// <summary>
/// Client contract for top-up packages.
/// </summary>
public interface ITopUpPackageService
{
    [Get("/TopUpPackages")]
    Task<APIServiceResponse<PagingResponseDto<TopUpPackageModel>>> GetTopUpPackagesPagedAsync(GetAllTopUpPackagesModel input);

    /// <summary>
    /// The literal source segment keeps this route apart from /TopUpPackages/{topUpPackageId}, even
    /// though both take a single Guid.
    /// </summary>
    [Get("/TopUpPackages/source/{sourceId}")]
    Task<APIServiceResponse<TopUpPackageModel>> GetTopUpPackageBySourceAsync(Guid sourceId);

    [Post("/TopUpPackages/CreateOrUpdate")]
    Task<APIServiceResponse<IDto>> CreateOrUpdateTopUpPackageAsync(CreateOrUpdateTopUpPackageModel input);

    [Get("/TopUpPackages/{topUpPackageId}")]
    Task<APIServiceResponse<TopUpPackageModel>> GetTopUpPackageAsync(Guid topUpPackageId);

    [Delete("/TopUpPackages/{topUpPackageId}")]
    Task<APIServiceResponse<IDto>> DeleteTopUpPackageAsync(Guid topUpPackageId);
}
