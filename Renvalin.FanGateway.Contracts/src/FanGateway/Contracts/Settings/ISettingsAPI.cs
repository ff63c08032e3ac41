/*
 * Declares the Refit client for reference data: countries, genders, interest categories,
 * localizations, account-closure reasons, work statuses and currencies. It also covers
 * version-specific app settings and a top-up package lookup. Most lookups take no input and return
 * either a PagingResponseDto or a plain collection inside APIServiceResponse. Route strings mix
 * /settings, /Settings and /FeatureManagement prefixes and are sent exactly as written.
 */
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Refit;
using Renvalin.FanGateway.Contracts.Settings.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.Country.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.Currency.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.Gender.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Responses;

namespace FanGateway.Contracts.Settings
{
    public interface ISettingsAPI : IAPIService
    {
        [Get("/settings/countries")]
        Task<APIServiceResponse<PagingResponseDto<CountryModel>>> GetAllCountriesAsync();

        [Get("/settings/genders")]
        Task<APIServiceResponse<IEnumerable<GenderModel>>> GetAllGendersAsync();
        
        [Get("/settings/interestcategories")]
        Task<APIServiceResponse<PagingResponseDto<InterestCategoryModel>>> GetAllInterestCategoriesAsync();

        /// <summary>
        /// version is inserted into the path with URL escaping, so a value such as 2.1.0 yields
        /// /FeatureManagement/AppSettings/2.1.0.
        /// </summary>
        [Get("/FeatureManagement/AppSettings/{version}")]
        Task<APIServiceResponse<AppSettingsDto>> GetAppSettingsByVersionAsync(string version);

        /// <summary>
        /// sourceId fills the route segment, and nothing goes in the query string.
        /// </summary>
        [Get("/Settings/TopUpPackageBySource/{sourceId}")]
        Task<APIServiceResponse<TopUpPackageDto>> GetTopUpPackageBySourceAsync(Guid sourceId);

        

        [Get("/Settings/GetSettingsLocalizations")]
        Task<APIServiceResponse<List<LocalizationDto>>> GetSettingsLocalizationsAsync();

        [Get("/settings/accountclosureReasons")]
        Task<APIServiceResponse<PagingResponseDto<AccountClosureReasonModel>>> GetAllAccountClosureReasons();

		[Get("/settings/workstatus")]
		Task<APIServiceResponse<PagingResponseDto<WorkStatusModel>>> GetAllWorkStatusAsync();

		[Get("/settings/currencies")]
        Task<APIServiceResponse<PagingResponseDto<CurrencyModel>>> GetAllCurrenciesAsync();
    }
}
