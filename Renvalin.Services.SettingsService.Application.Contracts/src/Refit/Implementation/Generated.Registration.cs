/*
 * Runs once when the assembly is loaded, through the module initializer, and gives Refit one
 * factory per settings client interface. Each factory receives the HttpClient and IRequestBuilder
 * that Refit prepared for that interface and wraps them in the matching nested class of Generated,
 * whose name is the interface's full name with the dots removed. The initializer runs before other
 * code in this module, so callers never have to invoke it.
 */
namespace Refit.Implementation
{
    internal static partial class Generated
    {
        /// <summary>
        /// Registers the committed Refit clients of this project, so that RestService.For hands them back.
        /// </summary>
        [global::System.Runtime.CompilerServices.ModuleInitializer]
        internal static void RegisterRefitClients()
        {
            // ISettingsService gets its own client covering all the contracts it joins. The
            // sub-interfaces below are registered separately, so asking Refit for one of them
            // yields a client with only that contract's methods.
            RestService.RegisterGeneratedFactory<global::Renvalin.Services.SettingsService.Application.Contracts.ISettingsService>((client, requestBuilder) => new Generated.RenvalinServicesSettingsServiceApplicationContractsISettingsService(client, requestBuilder));
            // IGenderService is declared in the Region namespace, and its class name follows that
            // namespace rather than the contract's topic.
            RestService.RegisterGeneratedFactory<global::Renvalin.Services.SettingsService.Application.Contracts.Region.IGenderService>((client, requestBuilder) => new Generated.RenvalinServicesSettingsServiceApplicationContractsRegionIGenderService(client, requestBuilder));
            RestService.RegisterGeneratedFactory<global::Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.IInterestCategoryService>((client, requestBuilder) => new Generated.RenvalinServicesSettingsServiceApplicationContractsInterestCategoryIInterestCategoryService(client, requestBuilder));
            // IInterestService also lives under Region, which is why its class name contains
            // Region and not Interest.
            RestService.RegisterGeneratedFactory<global::Renvalin.Services.SettingsService.Application.Contracts.Region.IInterestService>((client, requestBuilder) => new Generated.RenvalinServicesSettingsServiceApplicationContractsRegionIInterestService(client, requestBuilder));
            // The lambda is not called here; Refit stores it and calls it whenever a client for
            // this interface is created.
            RestService.RegisterGeneratedFactory<global::Renvalin.Services.SettingsService.Application.Contracts.Language.ILanguageService>((client, requestBuilder) => new Generated.RenvalinServicesSettingsServiceApplicationContractsLanguageILanguageService(client, requestBuilder));
            RestService.RegisterGeneratedFactory<global::Renvalin.Services.SettingsService.Application.Contracts.Localization.ILocalizationService>((client, requestBuilder) => new Generated.RenvalinServicesSettingsServiceApplicationContractsLocalizationILocalizationService(client, requestBuilder));
            RestService.RegisterGeneratedFactory<global::Renvalin.Services.SettingsService.Application.Contracts.PlatformScoring.IPlatformScoringService>((client, requestBuilder) => new Generated.RenvalinServicesSettingsServiceApplicationContractsPlatformScoringIPlatformScoringService(client, requestBuilder));
            // Factories are looked up by interface type, so each generic argument must stay paired
            // with the class built for that same interface.
            RestService.RegisterGeneratedFactory<global::Renvalin.Services.SettingsService.Application.Contracts.Region.IRegionService>((client, requestBuilder) => new Generated.RenvalinServicesSettingsServiceApplicationContractsRegionIRegionService(client, requestBuilder));
            RestService.RegisterGeneratedFactory<global::Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.ITopUpPackageService>((client, requestBuilder) => new Generated.RenvalinServicesSettingsServiceApplicationContractsTopUpPackageITopUpPackageService(client, requestBuilder));
            RestService.RegisterGeneratedFactory<global::Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.IWorkStatusService>((client, requestBuilder) => new Generated.RenvalinServicesSettingsServiceApplicationContractsWorkStatusIWorkStatusService(client, requestBuilder));
            RestService.RegisterGeneratedFactory<global::Renvalin.Services.SettingsService.Application.Contracts.Currency.ICurrencyService>((client, requestBuilder) => new Generated.RenvalinServicesSettingsServiceApplicationContractsCurrencyICurrencyService(client, requestBuilder));
            RestService.RegisterGeneratedFactory<global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.IExchangeRateService>((client, requestBuilder) => new Generated.RenvalinServicesSettingsServiceApplicationContractsExchangeRateIExchangeRateService(client, requestBuilder));
            RestService.RegisterGeneratedFactory<global::Renvalin.Services.SettingsService.Application.Contracts.FeatureManagement.IFeatureManagementService>((client, requestBuilder) => new Generated.RenvalinServicesSettingsServiceApplicationContractsFeatureManagementIFeatureManagementService(client, requestBuilder));
            // A newly added client contract needs its own line here before this registration path
            // can hand it out.
            RestService.RegisterGeneratedFactory<global::Renvalin.Services.SettingsService.Application.Contracts.FundSource.IFundSourceService>((client, requestBuilder) => new Generated.RenvalinServicesSettingsServiceApplicationContractsFundSourceIFundSourceService(client, requestBuilder));
        }
    }
}
