/*
 * The contract through which pages and the host read the user's settings and the reference lists
 * that forms and menus use. These cover interests, genders, countries, work statuses, currencies,
 * post reporting reasons and account deletion reasons, plus localized strings. Every list lookup
 * is asynchronous, and only GetLocalization returns directly.
 */
using Renvalin.FanGateway.Contracts.Post.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.Country.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.Currency.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.Gender.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Responses;

namespace Renvalin.Shared;

/// <summary>
/// The user's settings and the localized reference lists, as the pages and the host ask for them
/// (implemented by SettingsProvider).
/// </summary>
public interface ISettingsProvider
{
    Task<bool> LoadUserSettings();
    Task<IEnumerable<InterestCategoryModel>> GetInterestCategories();
    Task<IEnumerable<GenderModel>> GetGenders();
    Task<IEnumerable<CountryModel>> GetCountries();
    Task<IEnumerable<ReportingReasonDto>> GetReportingReasons();
    /// <summary>
    /// Deletion reasons come back as account closure reason models.
    /// </summary>
    Task<IEnumerable<AccountClosureReasonModel>> GetAccountDeletionReasons();
    Task<IEnumerable<WorkStatusModel>> GetWorkStatus();
    Task<IEnumerable<CurrencyModel>> GetCurrencies();
    /// <summary>
    /// Text is addressed by a group and a key within that group.
    /// </summary>
    string GetLocalization(string group, string key);
}
