/*
 * Declares the Refit contract for countries: create-or-update, lookups by Guid and by Iso2Code,
 * paged and region-filtered listings, a full list, delete, bulk import, and a batch lookup
 * returning a dictionary.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.SettingsService.Application.Contracts.Country.Requests;
using Renvalin.Services.SettingsService.Application.Contracts.Country.Responses;
using Refit;

namespace Renvalin.Services.SettingsService.Application.Contracts.Region;

public interface ICountryService
{
    [Post("/Countries/CreateOrUpdate")]
    Task<object> CreateOrUpdateCountryAsync(CreateOrUpdateCountryModel input);
    
    [Get("/Countries/{countryId}")]
    Task<APIServiceResponse<CountryModel>> GetCountryAsync(Guid CountryId);
    
    /// <summary>
    /// {iso2Code} is filled from the Iso2Code parameter, matched without regard to case, and the
    /// string is URL-escaped into the path.
    /// </summary>
    [Get("/Countries/iso2code/{iso2Code}")]
    Task<APIServiceResponse<CountryModel>> GetCountryByIso2CodeAsync(string Iso2Code);
    
    [Get("/Countries")]
    Task<APIServiceResponse<PagingResponseDto<CountryModel>>> GetCountriesPagedAsync(GetAllCountriesModel input);
    
    [Get("/Countries/list")]
    Task<APIServiceResponse<List<CountryModel>>> GetAllCountriesAsync();
    
    [Get("/Countries/GetCountriesByRegionId")]
    Task<APIServiceResponse<PagingResponseDto<CountryModel>>> GetCountriesByRegionIdAsync(GetCountriesByRegionIdModel input);
    
    [Delete("/Countries/{countryId}")]
    Task<APIServiceResponse<IDto>> DeleteCountryAsync(Guid CountryId);
    
    /// <summary>
    /// The list of CountryModel becomes the request body of this POST.
    /// </summary>
    [Post("/Countries/Import")]
    Task<APIServiceResponse<IDto>> ImportCountriesFromExcel(List<CountryModel> inputs);
    
    /// <summary>
    /// Posts CountriesInputModel as the body and gets back a dictionary of CountryModel keyed by
    /// string.
    /// </summary>
    [Post("/Countries/GetCountriesByIds")]
    Task<APIServiceResponse<Dictionary<string,CountryModel>>> GetCountriesByIso2CodeAsync(CountriesInputModel input);
}
