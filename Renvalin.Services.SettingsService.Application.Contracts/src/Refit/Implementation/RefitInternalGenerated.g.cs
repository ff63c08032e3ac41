#nullable enable
#pragma warning disable
#pragma warning disable 1591

namespace Refit.Implementation
{
    internal static partial class Generated
    {
        
        /// <inheritdoc />
        private partial class RenvalinServicesSettingsServiceApplicationContractsCurrencyICurrencyService
            : global::Renvalin.Services.SettingsService.Application.Contracts.Currency.ICurrencyService
        {
            /// <inheritdoc />
            public System.Net.Http.HttpClient Client { get; }
            readonly global::Refit.IRequestBuilder requestBuilder;
            
            /// <inheritdoc />
            public RenvalinServicesSettingsServiceApplicationContractsCurrencyICurrencyService(System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
        
                this.requestBuilder = requestBuilder;
            }
            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<object> CreateOrUpdateCurrencyAsync(global::Renvalin.Services.SettingsService.Application.Contracts.Currency.Requests.CreateOrUpdateCurrencyModel input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateCurrencyAsync", new global::System.Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Currency.Requests.CreateOrUpdateCurrencyModel) } );
                return (global::System.Threading.Tasks.Task<object>)func(Client, arguments);
            }
            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.Currency.Responses.CurrencyModel>> GetCurrencyAsync(global::System.Guid currencyId)
            {
                var arguments = new object[] { currencyId };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCurrencyAsync", new global::System.Type[] { typeof(global::System.Guid) } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.Currency.Responses.CurrencyModel>>)func(Client, arguments);
            }
            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SettingsService.Application.Contracts.Currency.Responses.CurrencyModel>>> GetCurrenciesPagedAsync(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto> input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCurrenciesPagedAsync", new global::System.Type[] { typeof(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto>) } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SettingsService.Application.Contracts.Currency.Responses.CurrencyModel>>>)func(Client, arguments);
            }
            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> DeleteCurrencyAsync(global::System.Guid currencyId)
            {
                var arguments = new object[] { currencyId };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteCurrencyAsync", new global::System.Type[] { typeof(global::System.Guid) } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<object> global::Renvalin.Services.SettingsService.Application.Contracts.Currency.ICurrencyService.CreateOrUpdateCurrencyAsync(global::Renvalin.Services.SettingsService.Application.Contracts.Currency.Requests.CreateOrUpdateCurrencyModel input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateCurrencyAsync", new global::System.Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Currency.Requests.CreateOrUpdateCurrencyModel) } );
                return (global::System.Threading.Tasks.Task<object>)func(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.Currency.Responses.CurrencyModel>> global::Renvalin.Services.SettingsService.Application.Contracts.Currency.ICurrencyService.GetCurrencyAsync(global::System.Guid currencyId)
            {
                var arguments = new object[] { currencyId };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCurrencyAsync", new global::System.Type[] { typeof(global::System.Guid) } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.Currency.Responses.CurrencyModel>>)func(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SettingsService.Application.Contracts.Currency.Responses.CurrencyModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.Currency.ICurrencyService.GetCurrenciesPagedAsync(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto> input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCurrenciesPagedAsync", new global::System.Type[] { typeof(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto>) } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SettingsService.Application.Contracts.Currency.Responses.CurrencyModel>>>)func(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SettingsService.Application.Contracts.Currency.ICurrencyService.DeleteCurrencyAsync(global::System.Guid currencyId)
            {
                var arguments = new object[] { currencyId };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteCurrencyAsync", new global::System.Type[] { typeof(global::System.Guid) } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }
        }
        
        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Renvalin.Services.SettingsService.Application.ContractsRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class RenvalinServicesSettingsServiceApplicationContractsExchangeRateIExchangeRateService
            : global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.IExchangeRateService
        {
            /// <inheritdoc />
            public System.Net.Http.HttpClient Client { get; }
            readonly global::Refit.IRequestBuilder requestBuilder;
            
            /// <inheritdoc />
            public RenvalinServicesSettingsServiceApplicationContractsExchangeRateIExchangeRateService(System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
        
                this.requestBuilder = requestBuilder;
            }
            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<object> CreateOrUpdateExchangeRateAsync(global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.Requests.CreateOrUpdateExchangeRateModel input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateExchangeRateAsync", new global::System.Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.Requests.CreateOrUpdateExchangeRateModel) } );
                return (global::System.Threading.Tasks.Task<object>)func(Client, arguments);
            }
            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.Responses.ExchangeRateModel>> GetExchangeRateAsync(global::System.Guid exchangeRateId)
            {
                var arguments = new object[] { exchangeRateId };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetExchangeRateAsync", new global::System.Type[] { typeof(global::System.Guid) } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.Responses.ExchangeRateModel>>)func(Client, arguments);
            }
            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.Responses.ExchangeRateModel>>> GetExchangeRatesPagedAsync(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto> input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetExchangeRatesPagedAsync", new global::System.Type[] { typeof(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto>) } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.Responses.ExchangeRateModel>>>)func(Client, arguments);
            }
            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> DeleteExchangeRateAsync(global::System.Guid exchangeRateId)
            {
                var arguments = new object[] { exchangeRateId };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteExchangeRateAsync", new global::System.Type[] { typeof(global::System.Guid) } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }
            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.Responses.ExchangeRateModel> GetExchangeRateByCurrenciesAsync(global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.Requests.FromToCurrencyModel input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetExchangeRateByCurrenciesAsync", new global::System.Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.Requests.FromToCurrencyModel) } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.Responses.ExchangeRateModel>)func(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<object> global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.IExchangeRateService.CreateOrUpdateExchangeRateAsync(global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.Requests.CreateOrUpdateExchangeRateModel input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateExchangeRateAsync", new global::System.Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.Requests.CreateOrUpdateExchangeRateModel) } );
                return (global::System.Threading.Tasks.Task<object>)func(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.Responses.ExchangeRateModel>> global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.IExchangeRateService.GetExchangeRateAsync(global::System.Guid exchangeRateId)
            {
                var arguments = new object[] { exchangeRateId };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetExchangeRateAsync", new global::System.Type[] { typeof(global::System.Guid) } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.Responses.ExchangeRateModel>>)func(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.Responses.ExchangeRateModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.IExchangeRateService.GetExchangeRatesPagedAsync(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto> input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetExchangeRatesPagedAsync", new global::System.Type[] { typeof(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto>) } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.Responses.ExchangeRateModel>>>)func(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.IExchangeRateService.DeleteExchangeRateAsync(global::System.Guid exchangeRateId)
            {
                var arguments = new object[] { exchangeRateId };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteExchangeRateAsync", new global::System.Type[] { typeof(global::System.Guid) } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.Responses.ExchangeRateModel> global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.IExchangeRateService.GetExchangeRateByCurrenciesAsync(global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.Requests.FromToCurrencyModel input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetExchangeRateByCurrenciesAsync", new global::System.Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.Requests.FromToCurrencyModel) } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.Responses.ExchangeRateModel>)func(Client, arguments);
            }
        }
        
        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Renvalin.Services.SettingsService.Application.ContractsRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class RenvalinServicesSettingsServiceApplicationContractsFeatureManagementIFeatureManagementService
            : global::Renvalin.Services.SettingsService.Application.Contracts.FeatureManagement.IFeatureManagementService
        {
            /// <inheritdoc />
            public System.Net.Http.HttpClient Client { get; }
            readonly global::Refit.IRequestBuilder requestBuilder;
            
            /// <inheritdoc />
            public RenvalinServicesSettingsServiceApplicationContractsFeatureManagementIFeatureManagementService(System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
        
                this.requestBuilder = requestBuilder;
            }
            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::AppSettingsModel>> GetAppSettingsByVersionAsync(string version)
            {
                var arguments = new object[] { version };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAppSettingsByVersionAsync", new global::System.Type[] { typeof(string) } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::AppSettingsModel>>)func(Client, arguments);
            }
            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.Dictionary<string, global::AppSettingsModel>>> GetCustomAppSettingsByVersionAsync(string version)
            {
                var arguments = new object[] { version };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCustomAppSettingsByVersionAsync", new global::System.Type[] { typeof(string) } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.Dictionary<string, global::AppSettingsModel>>>)func(Client, arguments);
            }
            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.FeatureManagement.Responses.FeatureModel>> GetFeatureByKeyAsync(string key, string username)
            {
                var arguments = new object[] { key, username };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetFeatureByKeyAsync", new global::System.Type[] { typeof(string), typeof(string) } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.FeatureManagement.Responses.FeatureModel>>)func(Client, arguments);
            }
            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Nullable<global::System.Guid>>> UpdateFeatureByKeyAsync(global::Renvalin.Services.SettingsService.Application.Contracts.FeatureManagement.Requests.CreateOrUpdateFeautureModel input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateFeatureByKeyAsync", new global::System.Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.FeatureManagement.Requests.CreateOrUpdateFeautureModel) } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Nullable<global::System.Guid>>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::AppSettingsModel>> GetUserOrDefaultAppSettingsAsync(string Version, string Username, string DeviceId)
            {
                var arguments = new object[] { Version, Username, DeviceId };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetUserOrDefaultAppSettingsAsync", new global::System.Type[] { typeof(string), typeof(string), typeof(string) } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::AppSettingsModel>>)func(Client, arguments);
            }
            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.Dictionary<string, global::AppSettingsModel>>> GetUserOrDefaultAppSettingsPerUsernamesAsync(string version, string usernamesCsv)
            {
                var arguments = new object[] { version, usernamesCsv };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetUserOrDefaultAppSettingsPerUsernamesAsync", new global::System.Type[] { typeof(string), typeof(string) } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.Dictionary<string, global::AppSettingsModel>>>)func(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::AppSettingsModel>> global::Renvalin.Services.SettingsService.Application.Contracts.FeatureManagement.IFeatureManagementService.GetAppSettingsByVersionAsync(string version)
            {
                var arguments = new object[] { version };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAppSettingsByVersionAsync", new global::System.Type[] { typeof(string) } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::AppSettingsModel>>)func(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.Dictionary<string, global::AppSettingsModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.FeatureManagement.IFeatureManagementService.GetCustomAppSettingsByVersionAsync(string version)
            {
                var arguments = new object[] { version };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCustomAppSettingsByVersionAsync", new global::System.Type[] { typeof(string) } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.Dictionary<string, global::AppSettingsModel>>>)func(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.FeatureManagement.Responses.FeatureModel>> global::Renvalin.Services.SettingsService.Application.Contracts.FeatureManagement.IFeatureManagementService.GetFeatureByKeyAsync(string key, string username)
            {
                var arguments = new object[] { key, username };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetFeatureByKeyAsync", new global::System.Type[] { typeof(string), typeof(string) } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.FeatureManagement.Responses.FeatureModel>>)func(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Nullable<global::System.Guid>>> global::Renvalin.Services.SettingsService.Application.Contracts.FeatureManagement.IFeatureManagementService.UpdateFeatureByKeyAsync(global::Renvalin.Services.SettingsService.Application.Contracts.FeatureManagement.Requests.CreateOrUpdateFeautureModel input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateFeatureByKeyAsync", new global::System.Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.FeatureManagement.Requests.CreateOrUpdateFeautureModel) } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Nullable<global::System.Guid>>>)func(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::AppSettingsModel>> global::Renvalin.Services.SettingsService.Application.Contracts.FeatureManagement.IFeatureManagementService.GetUserOrDefaultAppSettingsAsync(string Version, string Username, string DeviceId)
            {
                var arguments = new object[] { Version, Username, DeviceId };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetUserOrDefaultAppSettingsAsync", new global::System.Type[] { typeof(string), typeof(string), typeof(string) } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::AppSettingsModel>>)func(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.Dictionary<string, global::AppSettingsModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.FeatureManagement.IFeatureManagementService.GetUserOrDefaultAppSettingsPerUsernamesAsync(string version, string usernamesCsv)
            {
                var arguments = new object[] { version, usernamesCsv };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetUserOrDefaultAppSettingsPerUsernamesAsync", new global::System.Type[] { typeof(string), typeof(string) } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.Dictionary<string, global::AppSettingsModel>>>)func(Client, arguments);
            }
        }
        
        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Renvalin.Services.SettingsService.Application.ContractsRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class RenvalinServicesSettingsServiceApplicationContractsFundSourceIFundSourceService
            : global::Renvalin.Services.SettingsService.Application.Contracts.FundSource.IFundSourceService
        {
            /// <inheritdoc />
            public System.Net.Http.HttpClient Client { get; }
            readonly global::Refit.IRequestBuilder requestBuilder;
            
            /// <inheritdoc />
            public RenvalinServicesSettingsServiceApplicationContractsFundSourceIFundSourceService(System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
        
                this.requestBuilder = requestBuilder;
            }
            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.Services.SettingsService.Application.Contracts.FundSource.Responses.FundSourceModel>>> GetAllFundSourceAsync()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAllFundSourceAsync", new global::System.Type[] {  } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.Services.SettingsService.Application.Contracts.FundSource.Responses.FundSourceModel>>>)func(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.Services.SettingsService.Application.Contracts.FundSource.Responses.FundSourceModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.FundSource.IFundSourceService.GetAllFundSourceAsync()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAllFundSourceAsync", new global::System.Type[] {  } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.Services.SettingsService.Application.Contracts.FundSource.Responses.FundSourceModel>>>)func(Client, arguments);
            }
        }
        
        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Renvalin.Services.SettingsService.Application.ContractsRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private partial class RenvalinServicesSettingsServiceApplicationContractsRegionIGenderService
            : global::Renvalin.Services.SettingsService.Application.Contracts.Region.IGenderService
        {
            /// <inheritdoc />
            public System.Net.Http.HttpClient Client { get; }
            readonly global::Refit.IRequestBuilder requestBuilder;
            
            /// <inheritdoc />
            public RenvalinServicesSettingsServiceApplicationContractsRegionIGenderService(System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
        
                this.requestBuilder = requestBuilder;
            }
            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<object> CreateOrUpdateGenderAsync(global::Renvalin.Services.SettingsService.Application.Contracts.Gender.Requests.CreateOrUpdateGenderModel input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateGenderAsync", new global::System.Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Gender.Requests.CreateOrUpdateGenderModel) } );
                return (global::System.Threading.Tasks.Task<object>)func(Client, arguments);
            }
            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.Gender.Responses.GenderModel>> GetGenderAsync(global::System.Guid GenderId)
            {
                var arguments = new object[] { GenderId };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetGenderAsync", new global::System.Type[] { typeof(global::System.Guid) } );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.Gender.Responses.GenderModel>>)func(Client, arguments);
            }
        }
    }
}
#pragma warning restore 1591
