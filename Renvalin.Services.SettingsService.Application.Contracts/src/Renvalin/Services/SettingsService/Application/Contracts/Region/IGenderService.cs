/*
 * Declares the Refit contract for genders on /Genders routes: create-or-update, fetch by id, list
 * and delete.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Services.SettingsService.Application.Contracts.Gender.Requests;
using Renvalin.Services.SettingsService.Application.Contracts.Gender.Responses;
using Refit;

namespace Renvalin.Services.SettingsService.Application.Contracts.Region;

public interface IGenderService
{
    [Post("/Genders/CreateOrUpdate")]
    Task<object> CreateOrUpdateGenderAsync(CreateOrUpdateGenderModel input);
    
    [Get("/Genders/{GenderId}")]
    Task<APIServiceResponse<GenderModel>> GetGenderAsync(Guid GenderId);
    
    /// <summary>
    /// Takes no parameters and returns an IEnumerable of GenderModel in the wrapper, rather than a
    /// PagingResponseDto.
    /// </summary>
    [Get("/Genders")]
    Task<APIServiceResponse<IEnumerable<GenderModel>>> GetGendersPagedAsync();
    
    [Delete("/Genders/{GenderId}")]
    Task<APIServiceResponse<IDto>> DeleteGenderAsync(Guid GenderId);
}
