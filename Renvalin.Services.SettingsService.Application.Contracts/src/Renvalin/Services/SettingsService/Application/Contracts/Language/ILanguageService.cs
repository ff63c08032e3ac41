/*
 * Declares the Refit contract for languages on /Languages routes: create-or-update, fetch by id,
 * paged listing and delete.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.SettingsService.Application.Contracts.Language.Requests;
using Renvalin.Services.SettingsService.Application.Contracts.Language.Responses;
using Refit;

namespace Renvalin.Services.SettingsService.Application.Contracts.Language;

public interface ILanguageService
{
    /// <summary>
    /// Returns a bare Task&lt;object&gt; with no response wrapper.
    /// </summary>
    [Post("/Languages/CreateOrUpdate")]
    Task<object> CreateOrUpdateLanguageAsync(CreateOrUpdateLanguageModel input);
    
    [Get("/Languages/{languageId}")]
    Task<APIServiceResponse<LanguageModel>> GetLanguageAsync(Guid languageId);
    
    /// <summary>
    /// Takes GetAllLanguagesModel rather than a PagingDto, and its properties become query
    /// parameters of the GET.
    /// </summary>
    [Get("/Languages")]
    Task<APIServiceResponse<PagingResponseDto<LanguageModel>>> GetLanguagesPagedAsync(GetAllLanguagesModel input);
    
    [Delete("/Languages/{languageId}")]
    Task<APIServiceResponse<IDto>> DeleteLanguageAsync(Guid languageId);
}
