/*
 * Declares a Refit HTTP client for country data: lookups, paged and full listings,
 * create-or-update, delete and bulk import. Lookups taking only an id or an ISO2 code use GET with
 * the value in the path, and calls with a model argument use POST.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.SettingsService.Application.Contracts.Country.Requests;
using Renvalin.Services.SettingsService.Application.Contracts.Country.Responses;
using Refit;

namespace Renvalin.Services.SettingsService.Application.Contracts.Region
{
    public interface ICountryService
    {
        /// <summary>
        /// create or update country 
        /// </summary>
        [Post("/Country/CreateOrUpdate")]
        Task<object> CreateOrUpdateCountryAsync(CreateOrUpdateCountryModel input);

        [Get("/Country/{CountryId}")]
        Task<APIServiceResponse<CountryModel>> GetCountryAsync(Guid CountryId);
        
        /// <summary>
        /// Iso2Code goes into the path as a string, while lookup by Guid uses the separate route
        /// above.
        /// </summary>
        [Get("/Country/ByIso2Code/{Iso2Code}")]
        Task<APIServiceResponse<CountryModel>> GetCountryByIso2CodeAsync(string Iso2Code);
        
        /// <summary>
        /// Paging takes GetAllCountriesModel rather than the generic PagingDto.
        /// </summary>
        [Post("/Country/paged")]
        Task<APIServiceResponse<PagingResponseDto<CountryModel>>>
            GetCountriesPagedAsync(GetAllCountriesModel input);

        /// <summary>
        /// Get all countries
        /// </summary>
        [Get("/Country/All")]
        Task<APIServiceResponse<List<CountryModel>>>
            GetAllCountriesAsync();


        /// <summary>
        /// get countries by regionId
        /// </summary>
        [Post("/Country/ByRegion")]
        Task<APIServiceResponse<PagingResponseDto<CountryModel>>>
            GetCountriesByRegionIdAsync(GetCountriesByRegionIdModel input);


        [Delete("/Country/{CountryId}")]
        Task<APIServiceResponse<IDto>>
            DeleteCountryAsync(Guid CountryId);

        
        /// <summary>
        /// Posts a list of already built CountryModel objects in one request.
        /// </summary>
        [Post("/Country/Import/Bulk")]
        Task<APIServiceResponse<IDto>>
            ImportCountriesFromExcel(List<CountryModel> inputs);


        /// <summary>
        /// Returns a string-keyed dictionary rather than a list.
        /// </summary>
        [Post("/Country/ByIso2Codes")]
        Task<APIServiceResponse<Dictionary<string, CountryModel>>>
            GetCountriesByIso2CodeAsync(CountriesInputModel input);
    }
}
