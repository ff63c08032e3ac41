using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Net.Http;
using static global::Refit.ApiResponseHelpers;

#nullable enable
#pragma warning disable
namespace Refit.Implementation {
    internal static partial class Generated
    {
        partial class RenvalinServicesSettingsServiceApplicationContractsRegionIGenderService : global::Renvalin.Services.SettingsService.Application.Contracts.Region.IGenderService
        {
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.SettingsService.Application.Contracts.Gender.Responses.GenderModel>>> GetGendersPagedAsync()
            {
                var arguments = new object[] {  };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.SettingsService.Application.Contracts.Gender.Responses.GenderModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetGendersPagedAsync", new global::System.Type[] { }, null)(Client, arguments));
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> DeleteGenderAsync(global::System.Guid GenderId)
            {
                var arguments = new object[] { GenderId };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteGenderAsync", new global::System.Type[] { typeof(global::System.Guid) }, null)(Client, arguments));
            }
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<object> global::Renvalin.Services.SettingsService.Application.Contracts.Region.IGenderService.CreateOrUpdateGenderAsync(global::Renvalin.Services.SettingsService.Application.Contracts.Gender.Requests.CreateOrUpdateGenderModel input)
            {
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<object>)requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateGenderAsync", new global::System.Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Gender.Requests.CreateOrUpdateGenderModel) }, null)(Client, arguments));
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.Gender.Responses.GenderModel>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.IGenderService.GetGenderAsync(global::System.Guid GenderId)
            {
                var arguments = new object[] { GenderId };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.Gender.Responses.GenderModel>>)requestBuilder.BuildRestResultFuncForMethod("GetGenderAsync", new global::System.Type[] { typeof(global::System.Guid) }, null)(Client, arguments));
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.SettingsService.Application.Contracts.Gender.Responses.GenderModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.IGenderService.GetGendersPagedAsync()
            {
                var arguments = new object[] {  };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.SettingsService.Application.Contracts.Gender.Responses.GenderModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetGendersPagedAsync", new global::System.Type[] { }, null)(Client, arguments));
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.IGenderService.DeleteGenderAsync(global::System.Guid GenderId)
            {
                var arguments = new object[] { GenderId };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteGenderAsync", new global::System.Type[] { typeof(global::System.Guid) }, null)(Client, arguments));
            }

        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Renvalin.Services.SettingsService.Application.ContractsRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class RenvalinServicesSettingsServiceApplicationContractsInterestCategoryIInterestCategoryService : global::Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.IInterestCategoryService
        {
            private readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }

            /// <inheritdoc />
            public RenvalinServicesSettingsServiceApplicationContractsInterestCategoryIInterestCategoryService(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<object> CreateOrUpdateInterestCategoryAsync(global::Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.Requests.CreateOrUpdateInterestCategoryModel input)
            {
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<object>)requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateInterestCategoryAsync", new global::System.Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.Requests.CreateOrUpdateInterestCategoryModel) }, null)(Client, arguments));
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.Responses.InterestCategoryModel>> GetInterestCategoryAsync(global::System.Guid categoryId)
            {
                var arguments = new object[] { categoryId };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.Responses.InterestCategoryModel>>)requestBuilder.BuildRestResultFuncForMethod("GetInterestCategoryAsync", new global::System.Type[] { typeof(global::System.Guid) }, null)(Client, arguments));
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.Responses.InterestCategoryModel>>> GetInterestCategoriesPagedAsync(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto> input)
            {
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.Responses.InterestCategoryModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetInterestCategoriesPagedAsync", new global::System.Type[] { typeof(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto>) }, null)(Client, arguments));
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> DeleteInterestCategoryAsync(global::System.Guid categoryId)
            {
                var arguments = new object[] { categoryId };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteInterestCategoryAsync", new global::System.Type[] { typeof(global::System.Guid) }, null)(Client, arguments));
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.Dictionary<global::System.Guid, global::Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.Responses.InterestCategoryModel>>> GetCategoriesByIdsAsync(global::Renvalin.Services.SettingsService.Application.Contracts.Country.Requests.CategoriesInputModel input)
            {
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.Dictionary<global::System.Guid, global::Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.Responses.InterestCategoryModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetCategoriesByIdsAsync", new global::System.Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Country.Requests.CategoriesInputModel) }, null)(Client, arguments));
            }
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<object> global::Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.IInterestCategoryService.CreateOrUpdateInterestCategoryAsync(global::Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.Requests.CreateOrUpdateInterestCategoryModel input)
            {
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<object>)requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateInterestCategoryAsync", new global::System.Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.Requests.CreateOrUpdateInterestCategoryModel) }, null)(Client, arguments));
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.Responses.InterestCategoryModel>> global::Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.IInterestCategoryService.GetInterestCategoryAsync(global::System.Guid categoryId)
            {
                var arguments = new object[] { categoryId };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.Responses.InterestCategoryModel>>)requestBuilder.BuildRestResultFuncForMethod("GetInterestCategoryAsync", new global::System.Type[] { typeof(global::System.Guid) }, null)(Client, arguments));
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.Responses.InterestCategoryModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.IInterestCategoryService.GetInterestCategoriesPagedAsync(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto> input)
            {
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.Responses.InterestCategoryModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetInterestCategoriesPagedAsync", new global::System.Type[] { typeof(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto>) }, null)(Client, arguments));
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.IInterestCategoryService.DeleteInterestCategoryAsync(global::System.Guid categoryId)
            {
                var arguments = new object[] { categoryId };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteInterestCategoryAsync", new global::System.Type[] { typeof(global::System.Guid) }, null)(Client, arguments));
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.Dictionary<global::System.Guid, global::Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.Responses.InterestCategoryModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.IInterestCategoryService.GetCategoriesByIdsAsync(global::Renvalin.Services.SettingsService.Application.Contracts.Country.Requests.CategoriesInputModel input)
            {
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.Dictionary<global::System.Guid, global::Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.Responses.InterestCategoryModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetCategoriesByIdsAsync", new global::System.Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Country.Requests.CategoriesInputModel) }, null)(Client, arguments));
            }

        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Renvalin.Services.SettingsService.Application.ContractsRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class RenvalinServicesSettingsServiceApplicationContractsRegionIInterestService : global::Renvalin.Services.SettingsService.Application.Contracts.Region.IInterestService
        {
            private readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }

            /// <inheritdoc />
            public RenvalinServicesSettingsServiceApplicationContractsRegionIInterestService(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<object> CreateOrUpdateInterestAsync(global::Renvalin.Services.SettingsService.Application.Contracts.Interest.Requests.CreateOrUpdateInterestModel input)
            {
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<object>)requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateInterestAsync", new global::System.Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Interest.Requests.CreateOrUpdateInterestModel) }, null)(Client, arguments));
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.Interest.Responses.InterestModel>> GetInterestAsync(global::System.Guid InterestId)
            {
                var arguments = new object[] { InterestId };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.Interest.Responses.InterestModel>>)requestBuilder.BuildRestResultFuncForMethod("GetInterestAsync", new global::System.Type[] { typeof(global::System.Guid) }, null)(Client, arguments));
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SettingsService.Application.Contracts.Interest.Responses.InterestModel>>> GetInterestsPagedAsync(global::Renvalin.Services.SettingsService.Application.Contracts.Interest.Requests.GetAllInterestsModel input)
            {
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SettingsService.Application.Contracts.Interest.Responses.InterestModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetInterestsPagedAsync", new global::System.Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Interest.Requests.GetAllInterestsModel) }, null)(Client, arguments));
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> DeleteInterestAsync(global::System.Guid InterestId)
            {
                var arguments = new object[] { InterestId };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteInterestAsync", new global::System.Type[] { typeof(global::System.Guid) }, null)(Client, arguments));
            }
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<object> global::Renvalin.Services.SettingsService.Application.Contracts.Region.IInterestService.CreateOrUpdateInterestAsync(global::Renvalin.Services.SettingsService.Application.Contracts.Interest.Requests.CreateOrUpdateInterestModel input)
            {
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<object>)requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateInterestAsync", new global::System.Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Interest.Requests.CreateOrUpdateInterestModel) }, null)(Client, arguments));
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.Interest.Responses.InterestModel>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.IInterestService.GetInterestAsync(global::System.Guid InterestId)
            {
                var arguments = new object[] { InterestId };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.Interest.Responses.InterestModel>>)requestBuilder.BuildRestResultFuncForMethod("GetInterestAsync", new global::System.Type[] { typeof(global::System.Guid) }, null)(Client, arguments));
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SettingsService.Application.Contracts.Interest.Responses.InterestModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.IInterestService.GetInterestsPagedAsync(global::Renvalin.Services.SettingsService.Application.Contracts.Interest.Requests.GetAllInterestsModel input)
            {
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SettingsService.Application.Contracts.Interest.Responses.InterestModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetInterestsPagedAsync", new global::System.Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Interest.Requests.GetAllInterestsModel) }, null)(Client, arguments));
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.IInterestService.DeleteInterestAsync(global::System.Guid InterestId)
            {
                var arguments = new object[] { InterestId };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteInterestAsync", new global::System.Type[] { typeof(global::System.Guid) }, null)(Client, arguments));
            }

        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Renvalin.Services.SettingsService.Application.ContractsRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class RenvalinServicesSettingsServiceApplicationContractsLanguageILanguageService : global::Renvalin.Services.SettingsService.Application.Contracts.Language.ILanguageService
        {
            private readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }

            /// <inheritdoc />
            public RenvalinServicesSettingsServiceApplicationContractsLanguageILanguageService(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<object> CreateOrUpdateLanguageAsync(global::Renvalin.Services.SettingsService.Application.Contracts.Language.Requests.CreateOrUpdateLanguageModel input)
            {
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<object>)requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateLanguageAsync", new global::System.Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Language.Requests.CreateOrUpdateLanguageModel) }, null)(Client, arguments));
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.Language.Responses.LanguageModel>> GetLanguageAsync(global::System.Guid languageId)
            {
                var arguments = new object[] { languageId };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.Language.Responses.LanguageModel>>)requestBuilder.BuildRestResultFuncForMethod("GetLanguageAsync", new global::System.Type[] { typeof(global::System.Guid) }, null)(Client, arguments));
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SettingsService.Application.Contracts.Language.Responses.LanguageModel>>> GetLanguagesPagedAsync(global::Renvalin.Services.SettingsService.Application.Contracts.Language.Requests.GetAllLanguagesModel input)
            {
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SettingsService.Application.Contracts.Language.Responses.LanguageModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetLanguagesPagedAsync", new global::System.Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Language.Requests.GetAllLanguagesModel) }, null)(Client, arguments));
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> DeleteLanguageAsync(global::System.Guid languageId)
            {
                var arguments = new object[] { languageId };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteLanguageAsync", new global::System.Type[] { typeof(global::System.Guid) }, null)(Client, arguments));
            }
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<object> global::Renvalin.Services.SettingsService.Application.Contracts.Language.ILanguageService.CreateOrUpdateLanguageAsync(global::Renvalin.Services.SettingsService.Application.Contracts.Language.Requests.CreateOrUpdateLanguageModel input)
            {
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<object>)requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateLanguageAsync", new global::System.Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Language.Requests.CreateOrUpdateLanguageModel) }, null)(Client, arguments));
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.Language.Responses.LanguageModel>> global::Renvalin.Services.SettingsService.Application.Contracts.Language.ILanguageService.GetLanguageAsync(global::System.Guid languageId)
            {
                var arguments = new object[] { languageId };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SettingsService.Application.Contracts.Language.Responses.LanguageModel>>)requestBuilder.BuildRestResultFuncForMethod("GetLanguageAsync", new global::System.Type[] { typeof(global::System.Guid) }, null)(Client, arguments));
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SettingsService.Application.Contracts.Language.Responses.LanguageModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.Language.ILanguageService.GetLanguagesPagedAsync(global::Renvalin.Services.SettingsService.Application.Contracts.Language.Requests.GetAllLanguagesModel input)
            {
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SettingsService.Application.Contracts.Language.Responses.LanguageModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetLanguagesPagedAsync", new global::System.Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Language.Requests.GetAllLanguagesModel) }, null)(Client, arguments));
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SettingsService.Application.Contracts.Language.ILanguageService.DeleteLanguageAsync(global::System.Guid languageId)
            {
                var arguments = new object[] { languageId };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteLanguageAsync", new global::System.Type[] { typeof(global::System.Guid) }, null)(Client, arguments));
            }

        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Renvalin.Services.SettingsService.Application.ContractsRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private partial class RenvalinServicesSettingsServiceApplicationContractsLocalizationILocalizationService : global::Renvalin.Services.SettingsService.Application.Contracts.Localization.ILocalizationService
        {
            private readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }

            /// <inheritdoc />
            public RenvalinServicesSettingsServiceApplicationContractsLocalizationILocalizationService(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.Services.SettingsService.Application.Contracts.Localization.Responses.LocalizationModel>>> GetSettingsLocalizationsAsync()
            {
                var arguments = new object[] {  };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.Services.SettingsService.Application.Contracts.Localization.Responses.LocalizationModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetSettingsLocalizationsAsync", new global::System.Type[] { }, null)(Client, arguments));
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.Services.SettingsService.Application.Contracts.Localization.Responses.LocalizationModel>>> GetEntityLocalizationsAsync(global::Renvalin.Services.SettingsService.Application.Contracts.Localization.Requests.GetEntityLocalizationsInputModel input)
            {
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.Services.SettingsService.Application.Contracts.Localization.Responses.LocalizationModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetEntityLocalizationsAsync", new global::System.Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Localization.Requests.GetEntityLocalizationsInputModel) }, null)(Client, arguments));
            }

        }
    }
}
#pragma warning restore
#nullable restore
