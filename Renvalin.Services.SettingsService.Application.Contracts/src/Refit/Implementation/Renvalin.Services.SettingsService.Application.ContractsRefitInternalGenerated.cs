#pragma warning disable
namespace Refit.Implementation
{
    using System;
    using System.Collections.Concurrent;
    using System.Net.Http;
    using System.Buffers;
    using System.Threading.Tasks;
    using Refit;

    internal static partial class Generated
    {
        private partial class RenvalinServicesSettingsServiceApplicationContractsISettingsService : global::Renvalin.Services.SettingsService.Application.Contracts.ISettingsService, global::Renvalin.Services.SettingsService.Application.Contracts.Region.IRegionService, global::Renvalin.Services.SettingsService.Application.Contracts.Region.ICountryService, global::Renvalin.Services.SettingsService.Application.Contracts.Language.ILanguageService, global::Renvalin.Services.SettingsService.Application.Contracts.Region.IGenderService, global::Renvalin.Services.SettingsService.Application.Contracts.Region.ICommunityService, global::Renvalin.Services.SettingsService.Application.Contracts.Region.IInterestService, global::Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.IInterestCategoryService, global::Renvalin.Services.SettingsService.Application.Contracts.Currency.ICurrencyService, global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.IExchangeRateService, global::Renvalin.Services.SettingsService.Application.Contracts.PlatformScoring.IPlatformScoringService, global::Renvalin.Services.SettingsService.Application.Contracts.FeatureManagement.IFeatureManagementService, global::Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.ITopUpPackageService, global::Renvalin.Services.SettingsService.Application.Contracts.FundSource.IFundSourceService, global::Renvalin.Services.SettingsService.Application.Contracts.Localization.ILocalizationService, global::Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason.IAccountClosureReasonService, global::Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.IWorkStatusService
        {
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.Services.SettingsService.Application.Contracts.Localization.Responses.LocalizationModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.Localization.ILocalizationService.GetEntityLocalizationsAsync(global::Renvalin.Services.SettingsService.Application.Contracts.Localization.Requests.GetEntityLocalizationsInputModel input)
            {
                // The array order must match the parameter order of the interface method, because
                // the delegate reads arguments by position. The single complex input goes as the
                // body of the POST to /Localizations/GetEntityLocalizations.
                var arguments = new object[] { input };
                // The name string and the Type array together pick the interface method whose
                // attributes define the request. If the interface method is renamed or its
                // parameter types change, both must change here too, or the lookup fails.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetEntityLocalizationsAsync", new Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Localization.Requests.GetEntityLocalizationsInputModel) });
                // func returns object, so this cast restores the task type. The cast only succeeds
                // while this type matches the interface declaration exactly, because the delegate
                // builds its task from that declaration.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.Services.SettingsService.Application.Contracts.Localization.Responses.LocalizationModel>>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.Dictionary<string, string>>> global::Renvalin.Services.SettingsService.Application.Contracts.Localization.ILocalizationService.GetEntityLocalizationByGroupAsync(global::Renvalin.Services.SettingsService.Application.Contracts.Localization.Requests.GetEntityLocalizationsInputModel input)
            {
                // Sends the same input model as GetEntityLocalizationsAsync, posted to
                // /Localizations/GetEntityLocalizationByGroup instead, and reads the reply as a
                // string-to-string dictionary.
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetEntityLocalizationByGroupAsync", new Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Localization.Requests.GetEntityLocalizationsInputModel) });
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.Dictionary<string, string>>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SettingsService.Application.Contracts.Localization.ILocalizationService.CreateOrUpdateLocalizationAsync(global::Renvalin.Services.SettingsService.Application.Contracts.Localization.Requests.CreateOrUpdateLocalizationModel input)
            {
                // Posted as the body to /Localizations/CreateOrUpdateLocalization. The payload
                // comes back typed only as IDto, so no concrete model is exposed to the caller.
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateLocalizationAsync", new Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Localization.Requests.CreateOrUpdateLocalizationModel) });
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason.Responses.AccountClosureReasonModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason.IAccountClosureReasonService.GetAccountClosureReasonsPagedAsync(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto> input)
            {
                // A GET to /AccountClosureReason carries no body, so Refit flattens the PagingDto
                // properties into query string parameters.
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAccountClosureReasonsPagedAsync", new Type[] { typeof(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto>) });
                // The paging metadata and items arrive together as one PagingResponseDto inside
                // the APIServiceResponse wrapper.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason.Responses.AccountClosureReasonModel>>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason.Responses.AccountClosureReasonModel>> global::Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason.IAccountClosureReasonService.GetAccountClosureReasonByIdAsync(global::System.Guid id)
            {
                // The Guid is boxed into the object array. Refit substitutes it into the {id}
                // segment of /AccountClosureReason/{id} by matching the parameter name id.
                var arguments = new object[] { id };
                // Listing typeof(Guid) ties the lookup to this one-Guid signature, so a same-named
                // method with other parameters would not be chosen.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAccountClosureReasonByIdAsync", new Type[] { typeof(global::System.Guid) });
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason.Responses.AccountClosureReasonModel>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason.IAccountClosureReasonService.CreateOrUpdateAccountClosureReasonAsync(global::Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason.Requests.CreateOrUpdateAccountClosureReasonModel input)
            {
                // The model is posted as the request body to /AccountClosureReason/CreateOrUpdate,
                // and the reply is the IDto wrapper.
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateAccountClosureReasonAsync", new Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason.Requests.CreateOrUpdateAccountClosureReasonModel) });
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason.IAccountClosureReasonService.DeleteAccountClosureReasonAsync(global::System.Guid id)
            {
                // Sent as DELETE /AccountClosureReason/{id}. The id travels only in the path, and
                // no body is sent.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteAccountClosureReasonAsync", new Type[] { typeof(global::System.Guid) });
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.IWorkStatusService.CreateOrUpdateWorkStatusAsync(global::Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Requests.CreateOrUpdateWorkStatusModel input)
            {
                // Posted as the body to /WorkStatus/CreateOrUpdate. The argument packing follows
                // the same pattern as the other single-parameter methods.
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateWorkStatusAsync", new Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Requests.CreateOrUpdateWorkStatusModel) });
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Responses.WorkStatusModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.IWorkStatusService.GetWorkStatusPagedAsync(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto> input)
            {
                // The PagingDto goes to /WorkStatus as query parameters, because the interface
                // declares this call as a GET.
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetWorkStatusPagedAsync", new Type[] { typeof(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto>) });
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Responses.WorkStatusModel>>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Responses.WorkStatusModel>> global::Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.IWorkStatusService.GetWorkStatusAsync(global::System.Guid id)
            {
                // The id fills the {id} segment of /WorkStatus/{id}.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetWorkStatusAsync", new Type[] { typeof(global::System.Guid) });
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Responses.WorkStatusModel>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.IWorkStatusService.DeleteWorkStatusAsync(global::System.Guid id)
            {
                // The id fills the {id} segment of DELETE /WorkStatus/{id}.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteWorkStatusAsync", new Type[] { typeof(global::System.Guid) });
                // The task is returned without being awaited here, so HTTP and deserialization
                // failures show up through the returned task when the caller awaits it.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }
        }
    }
}
#pragma warning restore
