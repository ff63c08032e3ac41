/*
 * Declares the Refit contract for interest categories: create-or-update, fetch by id, paged
 * listing, delete, and a batch lookup whose result is keyed by Guid.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.SettingsService.Application.Contracts.Country.Requests;
using Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.Requests;
using Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.Responses;
using Refit;

namespace Renvalin.Services.SettingsService.Application.Contracts.InterestCategory;

public interface IInterestCategoryService
{
    /// <summary>
    /// Returns a bare Task&lt;object&gt; instead of the APIServiceResponse wrapper used by the
    /// other calls here.
    /// </summary>
    [Post("/InterestCategories/CreateOrUpdate")]
    Task<object> CreateOrUpdateInterestCategoryAsync(CreateOrUpdateInterestCategoryModel input);
    
    [Get("/InterestCategories/{categoryId}")]
    Task<APIServiceResponse<InterestCategoryModel>> GetInterestCategoryAsync(Guid categoryId);
    
    [Get("/InterestCategories")]
    Task<APIServiceResponse<PagingResponseDto<InterestCategoryModel>>> GetInterestCategoriesPagedAsync(PagingDto<IDto> input);
    
    [Delete("/InterestCategories/{categoryId}")]
    Task<APIServiceResponse<IDto>> DeleteInterestCategoryAsync(Guid categoryId);
    
    /// <summary>
    /// This lookup is a POST, so CategoriesInputModel travels as the request body rather than in
    /// the query string. The result maps each Guid to an InterestCategoryModel.
    /// </summary>
    [Post("/InterestCategories/GetCategoriesByIds")]
    Task<APIServiceResponse<Dictionary<Guid,InterestCategoryModel>>> GetCategoriesByIdsAsync(CategoriesInputModel input);
}
