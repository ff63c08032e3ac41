/*
 * Declares the Refit contract for read-only lookups under the settings service prefix: countries,
 * genders, interest categories, app settings, top-up packages, localizations, account closure
 * reasons, work statuses and currencies. Every method is a parameterless or single-argument GET
 * whose payload is wrapped in APIServiceResponse. Most list lookups come back as
 * PagingResponseDto, while genders and localizations come back as plain collections with no paging
 * data, so callers read them differently.
 */
using Renvalin.Domain.Shared.APIService;
using Refit;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Renvalin.FanGateway.Contracts.Settings.Responses;
using Renvalin.FanGateway.Contracts.Settings.Requests;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.SettingsService.Application.Contracts.Country.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.Gender.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.Currency.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason.Responses;

namespace FanGateway.Contracts.Settings;

[UrlPrefix("{{baseUrl}}/api/settingsservice/Settings")]
public interface ISettingsAPI : IAPIService
{
    #region Country

    [Get("/country")]
    Task<APIServiceResponse<PagingResponseDto<CountryModel>>> GetAllCountriesAsync();

    #endregion

    #region Gender

    /// <summary>
    /// Unlike the country and interest category lookups, this returns a bare IEnumerable, so there
    /// is no page or total count to read.
    /// </summary>
    [Get("/gender")]
    Task<APIServiceResponse<IEnumerable<GenderModel>>> GetAllGendersAsync();

    #endregion

    #region Interest Category

    [Get("/interestCategory")]
    Task<APIServiceResponse<PagingResponseDto<InterestCategoryModel>>> GetAllInterestCategoriesAsync();

    #endregion

    #region App Settings

    /// <summary>
    /// Refit fills the {version} segment from the version argument, and global:: binds
    /// AppSettingsDto to the type declared in the global namespace rather than to one in an
    /// imported namespace.
    /// </summary>
    [Get("/appsetting/version/{version}")]
    Task<APIServiceResponse<global::AppSettingsDto>> GetAppSettingsByVersionAsync(string version);

    #endregion

    /// <summary>
    /// sourceId does not appear in the route template, so Refit sends it as a query string
    /// parameter, as in /toppackage?sourceId=&lt;guid&gt;.
    /// </summary>
    [Get("/toppackage")]
    Task<APIServiceResponse<TopUpPackageDto>> GetTopUpPackageBySourceAsync(Guid sourceId);

    /// <summary>
    /// Localizations come back as one List with no paging wrapper, so the whole set arrives in one
    /// response.
    /// </summary>
    [Get("/settingslocalization")]
    Task<APIServiceResponse<List<LocalizationDto>>> GetSettingsLocalizationsAsync();

    [Get("/account/closure/reasons")]
    Task<APIServiceResponse<PagingResponseDto<AccountClosureReasonModel>>> GetAllAccountClosureReasons();

    #region WorkStatus

    [Get("/workstatus")]
    Task<APIServiceResponse<PagingResponseDto<WorkStatusModel>>> GetAllWorkStatusAsync();

    #endregion

    #region Currency

    [Get("/currency")]
    Task<APIServiceResponse<PagingResponseDto<CurrencyModel>>> GetAllCurrenciesAsync();

    #endregion
}
