using Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason;
using Renvalin.Services.SettingsService.Application.Contracts.Currency;
using Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate;
using Renvalin.Services.SettingsService.Application.Contracts.FeatureManagement;
using Renvalin.Services.SettingsService.Application.Contracts.FundSource;
using Renvalin.Services.SettingsService.Application.Contracts.InterestCategory;
using Renvalin.Services.SettingsService.Application.Contracts.Language;
using Renvalin.Services.SettingsService.Application.Contracts.Localization;
using Renvalin.Services.SettingsService.Application.Contracts.PlatformScoring;
using Renvalin.Services.SettingsService.Application.Contracts.Region;
using Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage;
using Renvalin.Services.SettingsService.Application.Contracts.WorkStatus;

namespace Renvalin.Services.SettingsService.Application.Contracts;

/// <summary>
/// One client contract that joins every settings service contract.
/// </summary>
public interface ISettingsService : IRegionService, ICountryService, ILanguageService, IGenderService, ICommunityService, IInterestService, IInterestCategoryService, ICurrencyService, IExchangeRateService, IPlatformScoringService, IFeatureManagementService, ITopUpPackageService, IFundSourceService, ILocalizationService, IAccountClosureReasonService, IWorkStatusService
{
}
