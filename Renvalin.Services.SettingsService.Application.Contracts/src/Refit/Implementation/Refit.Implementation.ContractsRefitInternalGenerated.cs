/*
 * Implements the settings service's HTTP client interfaces for localization, platform scoring,
 * region, top-up package and work status by handing every call to a Refit request builder. Each
 * class holds an HttpClient and an IRequestBuilder given at construction. Each method packs its
 * arguments into an object array and asks the builder for a function keyed by the interface
 * method's name and parameter types. It then runs that function with the client and casts the
 * untyped result back to the declared Task type. The route, verb and serialization come from the
 * interface method the builder resolves, not from this code. Most operations appear twice: once as
 * a public method and once as an explicit interface implementation, and both perform the same
 * lookup.
 */
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.SettingsService.Application.Contracts.Localization.Requests;
using Renvalin.Services.SettingsService.Application.Contracts.Localization.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.Region.Requests;
using Renvalin.Services.SettingsService.Application.Contracts.Region.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.Requests;
using Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.Responses;
using Refit;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
namespace Refit.Implementation
{
    static partial class Generated {

    partial class RenvalinServicesSettingsServiceApplicationContractsLocalizationILocalizationService
        : global::Renvalin.Services.SettingsService.Application.Contracts.Localization.ILocalizationService
    {
        /// <summary>
        /// Public entry for the grouped localization lookup. It shares its input type with
        /// GetEntityLocalizationsAsync, so only the name string passed to the builder tells the two
        /// requests apart. The result is a string-to-string dictionary wrapped in the API response
        /// type.
        /// </summary>
        public Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.Dictionary<System.String, System.String>>> GetEntityLocalizationByGroupAsync(Renvalin.Services.SettingsService.Application.Contracts.Localization.Requests.GetEntityLocalizationsInputModel input)
        {
            // The argument array must stay in the same order as the Type array on the next line.
            // The builder pairs each value with the parameter at the same position.
            var arguments = new object[] { input };
            // The builder resolves the interface method by name plus the exact parameter type
            // list. If either does not match a declared method, the lookup fails at call time. The
            // trailing null means no generic type arguments are supplied, which fits this method
            // because it is not generic.
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("GetEntityLocalizationByGroupAsync", new Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Localization.Requests.GetEntityLocalizationsInputModel) }, null);
            // The function returns object?. The cast turns it back into the task type the
            // interface declares, and the null-forgiving operator asserts a task came back. If the
            // builder produced a task of a different type, the cast would throw
            // InvalidCastException.
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.Dictionary<System.String, System.String>>>)genFunc(Client, arguments)!;
        }


        /// <summary>
        /// Public create-or-update call for a localization entry. The response payload is typed
        /// only as IDto, so callers get the base DTO interface and must know the concrete shape
        /// themselves.
        /// </summary>
        public Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> CreateOrUpdateLocalizationAsync(Renvalin.Services.SettingsService.Application.Contracts.Localization.Requests.CreateOrUpdateLocalizationModel input)
        {
            var arguments = new object[] { input };
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateLocalizationAsync", new Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Localization.Requests.CreateOrUpdateLocalizationModel) }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)genFunc(Client, arguments)!;
        }


        /// <summary>
        /// Explicit interface implementation: this body runs when the object is used through
        /// ILocalizationService. The method takes no parameters and returns a list of localization
        /// models.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<Renvalin.Services.SettingsService.Application.Contracts.Localization.Responses.LocalizationModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.Localization.ILocalizationService.GetSettingsLocalizationsAsync()
        {
            // A parameterless method still passes an empty array rather than null, so the builder
            // always receives an array whose length matches the empty Type list.
            var arguments = new object[] { };
            // The empty Type array selects the overload of GetSettingsLocalizationsAsync that has
            // no parameters.
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("GetSettingsLocalizationsAsync", new Type[] {  }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<Renvalin.Services.SettingsService.Application.Contracts.Localization.Responses.LocalizationModel>>>)genFunc(Client, arguments)!;
        }


        /// <summary>
        /// Explicit interface version of the entity localization list request. Its name string
        /// differs from GetEntityLocalizationByGroupAsync, so it resolves to a different interface
        /// method even though the input type is identical. It yields a list of LocalizationModel.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<Renvalin.Services.SettingsService.Application.Contracts.Localization.Responses.LocalizationModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.Localization.ILocalizationService.GetEntityLocalizationsAsync(Renvalin.Services.SettingsService.Application.Contracts.Localization.Requests.GetEntityLocalizationsInputModel input)
        {
            var arguments = new object[] { input };
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("GetEntityLocalizationsAsync", new Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Localization.Requests.GetEntityLocalizationsInputModel) }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<Renvalin.Services.SettingsService.Application.Contracts.Localization.Responses.LocalizationModel>>>)genFunc(Client, arguments)!;
        }


        /// <summary>
        /// Interface-dispatched twin of the public GetEntityLocalizationByGroupAsync above. The
        /// body is identical, so either route produces the same request. Editing one without the
        /// other would make behaviour depend on whether the caller holds the class or the
        /// interface.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.Dictionary<System.String, System.String>>> global::Renvalin.Services.SettingsService.Application.Contracts.Localization.ILocalizationService.GetEntityLocalizationByGroupAsync(Renvalin.Services.SettingsService.Application.Contracts.Localization.Requests.GetEntityLocalizationsInputModel input)
        {
            var arguments = new object[] { input };
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("GetEntityLocalizationByGroupAsync", new Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Localization.Requests.GetEntityLocalizationsInputModel) }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.Dictionary<System.String, System.String>>>)genFunc(Client, arguments)!;
        }


        /// <summary>
        /// Interface-dispatched twin of the public CreateOrUpdateLocalizationAsync. It passes the
        /// same name and type list, so both paths resolve to the same interface method.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SettingsService.Application.Contracts.Localization.ILocalizationService.CreateOrUpdateLocalizationAsync(Renvalin.Services.SettingsService.Application.Contracts.Localization.Requests.CreateOrUpdateLocalizationModel input)
        {
            var arguments = new object[] { input };
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateLocalizationAsync", new Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Localization.Requests.CreateOrUpdateLocalizationModel) }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)genFunc(Client, arguments)!;
        }



    }

    /// <summary>
    /// Client for IPlatformScoringService. It exposes a list of platform scoring settings and a
    /// single platform looked up by Guid, each as a wrapped API response.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Renvalin.Services.SettingsService.Application.ContractsRefitInternalGenerated.Preserve]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    class RenvalinServicesSettingsServiceApplicationContractsPlatformScoringIPlatformScoringService
        : global::Renvalin.Services.SettingsService.Application.Contracts.PlatformScoring.IPlatformScoringService
    {
        /// <summary>
        /// The builder set at construction. Every method here calls it to obtain the function that
        /// performs that method's request.
        /// </summary>
        private readonly IRequestBuilder requestBuilder;

        /// <summary>
        /// The HttpClient passed into every request function. Its base address and handlers are
        /// whatever the creator configured, since nothing here changes them.
        /// </summary>
        public global::System.Net.Http.HttpClient Client { get; }
        /// <summary>
        /// Stores the client and builder without validating them. A null argument is not caught
        /// here and would only surface when a method first uses it.
        /// </summary>
        public RenvalinServicesSettingsServiceApplicationContractsPlatformScoringIPlatformScoringService(global::System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
        {
            Client = client;
            this.requestBuilder = requestBuilder;
        }


        /// <summary>
        /// Public call for all platform scoring settings. It takes no input and returns a list of
        /// PlatformScoringModel in the API response wrapper.
        /// </summary>
        public Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<Renvalin.Services.SettingsService.Application.Contracts.PlatformScoring.Response.PlatformScoringModel>>> GetPlatformsSettingsAsync()
        {
            var arguments = new object[] { };
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("GetPlatformsSettingsAsync", new Type[] {  }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<Renvalin.Services.SettingsService.Application.Contracts.PlatformScoring.Response.PlatformScoringModel>>>)genFunc(Client, arguments)!;
        }


        /// <summary>
        /// Public lookup of one platform scoring entry by its Guid.
        /// </summary>
        public Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.PlatformScoring.Response.PlatformScoringModel>> GetPlatformByIdAsync(System.Guid Id)
        {
            // The Guid is a value type, so it is boxed into the object array. For example, calling
            // with some Guid gives a one-element array whose position 0 pairs with typeof(Guid) on
            // the next line, resolving the single-parameter GetPlatformByIdAsync.
            var arguments = new object[] { Id };
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("GetPlatformByIdAsync", new Type[] { typeof(global::System.Guid) }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.PlatformScoring.Response.PlatformScoringModel>>)genFunc(Client, arguments)!;
        }


        /// <summary>
        /// Explicit interface implementation matching the public GetPlatformsSettingsAsync, reached
        /// when the caller holds IPlatformScoringService.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<Renvalin.Services.SettingsService.Application.Contracts.PlatformScoring.Response.PlatformScoringModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.PlatformScoring.IPlatformScoringService.GetPlatformsSettingsAsync()
        {
            var arguments = new object[] { };
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("GetPlatformsSettingsAsync", new Type[] {  }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<Renvalin.Services.SettingsService.Application.Contracts.PlatformScoring.Response.PlatformScoringModel>>>)genFunc(Client, arguments)!;
        }


        /// <summary>
        /// Explicit interface twin of GetPlatformByIdAsync, with the same name, Guid parameter type
        /// and result cast as the public version.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.PlatformScoring.Response.PlatformScoringModel>> global::Renvalin.Services.SettingsService.Application.Contracts.PlatformScoring.IPlatformScoringService.GetPlatformByIdAsync(System.Guid Id)
        {
            var arguments = new object[] { Id };
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("GetPlatformByIdAsync", new Type[] { typeof(global::System.Guid) }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.PlatformScoring.Response.PlatformScoringModel>>)genFunc(Client, arguments)!;
        }


    }

    /// <summary>
    /// Client for IRegionService. It covers region create-or-update, single lookup, paged and full
    /// listing, delete, and bulk import of a region list, each forwarded through the request
    /// builder.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Renvalin.Services.SettingsService.Application.ContractsRefitInternalGenerated.Preserve]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    class RenvalinServicesSettingsServiceApplicationContractsRegionIRegionService
        : global::Renvalin.Services.SettingsService.Application.Contracts.Region.IRegionService
    {
        /// <summary>
        /// Builder used by every region method to obtain its request function.
        /// </summary>
        private readonly IRequestBuilder requestBuilder;

        /// <summary>
        /// HttpClient shared by all region requests made through this instance.
        /// </summary>
        public global::System.Net.Http.HttpClient Client { get; }
        /// <summary>
        /// Constructor wiring the client and builder. There is no other setup, so the object is
        /// usable as soon as this returns.
        /// </summary>
        public RenvalinServicesSettingsServiceApplicationContractsRegionIRegionService(global::System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
        {
            Client = client;
            this.requestBuilder = requestBuilder;
        }


        /// <summary>
        /// Unlike most methods here, this one's result is cast to Task&lt;object&gt;. Callers
        /// receive the response body without the API response wrapper type and must inspect or
        /// convert it themselves.
        /// </summary>
        public Task<object> CreateOrUpdateRegionAsync(Renvalin.Services.SettingsService.Application.Contracts.Region.Requests.CreateOrUpdateRegionModel input)
        {
            var arguments = new object[] { input };
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateRegionAsync", new Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Region.Requests.CreateOrUpdateRegionModel) }, null);
            // The cast to Task<object> matches the return type declared on this method. A Task of
            // any other type argument would not cast to it, since Task<T> is not covariant.
            return (Task<object>)genFunc(Client, arguments)!;
        }


        /// <summary>
        /// Public lookup of one region by Guid, returning a RegionModel in the API response
        /// wrapper.
        /// </summary>
        public Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.Region.Responses.RegionModel>> GetRegionAsync(System.Guid regionId)
        {
            var arguments = new object[] { regionId };
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("GetRegionAsync", new Type[] { typeof(global::System.Guid) }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.Region.Responses.RegionModel>>)genFunc(Client, arguments)!;
        }


        /// <summary>
        /// Paged region query. The input is a PagingDto closed over IDto, and the result is a
        /// PagingResponseDto of RegionModel.
        /// </summary>
        public Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.Region.Responses.RegionModel>>> GetRegionsPagedAsync(Renvalin.Domain.Shared.Base.PagingDto<Renvalin.Domain.Shared.IDto> input)
        {
            var arguments = new object[] { input };
            // The parameter type is written as the closed generic PagingDto<IDto>. The builder
            // must match this exact constructed type, so a PagingDto over a different type
            // argument would not resolve this method.
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("GetRegionsPagedAsync", new Type[] { typeof(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto>) }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.Region.Responses.RegionModel>>>)genFunc(Client, arguments)!;
        }


        /// <summary>
        /// Returns every region as an unpaged list, taking no parameters.
        /// </summary>
        public Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<Renvalin.Services.SettingsService.Application.Contracts.Region.Responses.RegionModel>>> GetAllRegionsAsync()
        {
            var arguments = new object[] { };
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("GetAllRegionsAsync", new Type[] {  }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<Renvalin.Services.SettingsService.Application.Contracts.Region.Responses.RegionModel>>>)genFunc(Client, arguments)!;
        }


        /// <summary>
        /// Deletes the region with the given Guid. The response payload is typed only as IDto.
        /// </summary>
        public Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> DeleteRegionAsync(System.Guid regionId)
        {
            var arguments = new object[] { regionId };
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("DeleteRegionAsync", new Type[] { typeof(global::System.Guid) }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)genFunc(Client, arguments)!;
        }


        /// <summary>
        /// Sends a whole list of RegionModel in one request for import. The list itself is the
        /// single argument, so an empty list is still passed through as one element of the array.
        /// </summary>
        public Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> ImportRegionsFromExcel(System.Collections.Generic.List<Renvalin.Services.SettingsService.Application.Contracts.Region.Responses.RegionModel> inputs)
        {
            var arguments = new object[] { inputs };
            // The Type array names List<RegionModel>, which is the parameter's declared type. The
            // builder matches on that, not on the runtime type of the list passed in.
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("ImportRegionsFromExcel", new Type[] { typeof(global::System.Collections.Generic.List<global::Renvalin.Services.SettingsService.Application.Contracts.Region.Responses.RegionModel>) }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)genFunc(Client, arguments)!;
        }


        /// <summary>
        /// Interface-dispatched twin of the public CreateOrUpdateRegionAsync. It also casts to
        /// Task&lt;object&gt;, so both routes hand back the unwrapped result.
        /// </summary>
        Task<object> global::Renvalin.Services.SettingsService.Application.Contracts.Region.IRegionService.CreateOrUpdateRegionAsync(Renvalin.Services.SettingsService.Application.Contracts.Region.Requests.CreateOrUpdateRegionModel input)
        {
            var arguments = new object[] { input };
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateRegionAsync", new Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Region.Requests.CreateOrUpdateRegionModel) }, null);
            return (Task<object>)genFunc(Client, arguments)!;
        }


        /// <summary>
        /// Explicit interface version of GetRegionAsync, with the same Guid argument and
        /// RegionModel result as the public method.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.Region.Responses.RegionModel>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.IRegionService.GetRegionAsync(System.Guid regionId)
        {
            var arguments = new object[] { regionId };
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("GetRegionAsync", new Type[] { typeof(global::System.Guid) }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.Region.Responses.RegionModel>>)genFunc(Client, arguments)!;
        }


        /// <summary>
        /// Explicit interface version of the paged query. It uses the same closed
        /// PagingDto&lt;IDto&gt; parameter type so the lookup resolves identically.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.Region.Responses.RegionModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.IRegionService.GetRegionsPagedAsync(Renvalin.Domain.Shared.Base.PagingDto<Renvalin.Domain.Shared.IDto> input)
        {
            var arguments = new object[] { input };
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("GetRegionsPagedAsync", new Type[] { typeof(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto>) }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.Region.Responses.RegionModel>>>)genFunc(Client, arguments)!;
        }


        /// <summary>
        /// Explicit interface version of GetAllRegionsAsync, taking no parameters.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<Renvalin.Services.SettingsService.Application.Contracts.Region.Responses.RegionModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.IRegionService.GetAllRegionsAsync()
        {
            var arguments = new object[] { };
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("GetAllRegionsAsync", new Type[] {  }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<Renvalin.Services.SettingsService.Application.Contracts.Region.Responses.RegionModel>>>)genFunc(Client, arguments)!;
        }


        /// <summary>
        /// Explicit interface version of DeleteRegionAsync, keyed by the region Guid.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.IRegionService.DeleteRegionAsync(System.Guid regionId)
        {
            var arguments = new object[] { regionId };
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("DeleteRegionAsync", new Type[] { typeof(global::System.Guid) }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)genFunc(Client, arguments)!;
        }


        /// <summary>
        /// Explicit interface version of the bulk import, passing the list as its only argument.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.IRegionService.ImportRegionsFromExcel(System.Collections.Generic.List<Renvalin.Services.SettingsService.Application.Contracts.Region.Responses.RegionModel> inputs)
        {
            var arguments = new object[] { inputs };
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("ImportRegionsFromExcel", new Type[] { typeof(global::System.Collections.Generic.List<global::Renvalin.Services.SettingsService.Application.Contracts.Region.Responses.RegionModel>) }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)genFunc(Client, arguments)!;
        }



    }

    /// <summary>
    /// Client for ITopUpPackageService. It covers paged listing, lookup by source Guid or by
    /// package Guid, create-or-update and delete, all routed through the request builder.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Renvalin.Services.SettingsService.Application.ContractsRefitInternalGenerated.Preserve]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    class RenvalinServicesSettingsServiceApplicationContractsTopUpPackageITopUpPackageService
        : global::Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.ITopUpPackageService
    {
        /// <summary>
        /// Builder from which each top-up package method obtains its request function.
        /// </summary>
        private readonly IRequestBuilder requestBuilder;

        /// <summary>
        /// HttpClient handed to every top-up package request made through this instance.
        /// </summary>
        public global::System.Net.Http.HttpClient Client { get; }
        /// <summary>
        /// Stores the client and builder exactly as given, with no null checks or further setup.
        /// </summary>
        public RenvalinServicesSettingsServiceApplicationContractsTopUpPackageITopUpPackageService(global::System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
        {
            Client = client;
            this.requestBuilder = requestBuilder;
        }


        /// <summary>
        /// Paged listing of top-up packages. Paging and any filters travel inside
        /// GetAllTopUpPackagesModel, and the result is a PagingResponseDto of TopUpPackageModel.
        /// </summary>
        public Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.Responses.TopUpPackageModel>>> GetTopUpPackagesPagedAsync(Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.Requests.GetAllTopUpPackagesModel input)
        {
            var arguments = new object[] { input };
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("GetTopUpPackagesPagedAsync", new Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.Requests.GetAllTopUpPackagesModel) }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.Responses.TopUpPackageModel>>>)genFunc(Client, arguments)!;
        }


        /// <summary>
        /// Looks a package up by a source Guid. It has the same single Guid parameter type as
        /// GetTopUpPackageAsync, so the name string alone selects which request is made.
        /// </summary>
        public Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.Responses.TopUpPackageModel>> GetTopUpPackageBySourceAsync(System.Guid sourceId)
        {
            var arguments = new object[] { sourceId };
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("GetTopUpPackageBySourceAsync", new Type[] { typeof(global::System.Guid) }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.Responses.TopUpPackageModel>>)genFunc(Client, arguments)!;
        }


        /// <summary>
        /// Create-or-update for a top-up package. The response payload is typed only as IDto.
        /// </summary>
        public Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> CreateOrUpdateTopUpPackageAsync(Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.Requests.CreateOrUpdateTopUpPackageModel input)
        {
            var arguments = new object[] { input };
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateTopUpPackageAsync", new Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.Requests.CreateOrUpdateTopUpPackageModel) }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)genFunc(Client, arguments)!;
        }


        /// <summary>
        /// Looks a package up by its own Guid. Compare GetTopUpPackageBySourceAsync, which takes a
        /// Guid of the same type but resolves a different method.
        /// </summary>
        public Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.Responses.TopUpPackageModel>> GetTopUpPackageAsync(System.Guid topUpPackageId)
        {
            var arguments = new object[] { topUpPackageId };
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("GetTopUpPackageAsync", new Type[] { typeof(global::System.Guid) }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.Responses.TopUpPackageModel>>)genFunc(Client, arguments)!;
        }


        /// <summary>
        /// Deletes the package with the given Guid, returning an IDto-typed response.
        /// </summary>
        public Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> DeleteTopUpPackageAsync(System.Guid topUpPackageId)
        {
            var arguments = new object[] { topUpPackageId };
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("DeleteTopUpPackageAsync", new Type[] { typeof(global::System.Guid) }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)genFunc(Client, arguments)!;
        }


        /// <summary>
        /// Explicit interface version of the paged listing, with the same input type and result
        /// cast as the public method.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.Responses.TopUpPackageModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.ITopUpPackageService.GetTopUpPackagesPagedAsync(Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.Requests.GetAllTopUpPackagesModel input)
        {
            var arguments = new object[] { input };
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("GetTopUpPackagesPagedAsync", new Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.Requests.GetAllTopUpPackagesModel) }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.Responses.TopUpPackageModel>>>)genFunc(Client, arguments)!;
        }


        /// <summary>
        /// Explicit interface version of the lookup by source Guid.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.Responses.TopUpPackageModel>> global::Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.ITopUpPackageService.GetTopUpPackageBySourceAsync(System.Guid sourceId)
        {
            var arguments = new object[] { sourceId };
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("GetTopUpPackageBySourceAsync", new Type[] { typeof(global::System.Guid) }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.Responses.TopUpPackageModel>>)genFunc(Client, arguments)!;
        }


        /// <summary>
        /// Explicit interface version of CreateOrUpdateTopUpPackageAsync.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.ITopUpPackageService.CreateOrUpdateTopUpPackageAsync(Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.Requests.CreateOrUpdateTopUpPackageModel input)
        {
            var arguments = new object[] { input };
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateTopUpPackageAsync", new Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.Requests.CreateOrUpdateTopUpPackageModel) }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)genFunc(Client, arguments)!;
        }


        /// <summary>
        /// Explicit interface version of GetTopUpPackageAsync, keyed by the package Guid.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.Responses.TopUpPackageModel>> global::Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.ITopUpPackageService.GetTopUpPackageAsync(System.Guid topUpPackageId)
        {
            var arguments = new object[] { topUpPackageId };
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("GetTopUpPackageAsync", new Type[] { typeof(global::System.Guid) }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.Responses.TopUpPackageModel>>)genFunc(Client, arguments)!;
        }


        /// <summary>
        /// Explicit interface version of DeleteTopUpPackageAsync.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.ITopUpPackageService.DeleteTopUpPackageAsync(System.Guid topUpPackageId)
        {
            var arguments = new object[] { topUpPackageId };
            var genFunc = requestBuilder.BuildRestResultFuncForMethod("DeleteTopUpPackageAsync", new Type[] { typeof(global::System.Guid) }, null);
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)genFunc(Client, arguments)!;
        }



    }

    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Renvalin.Services.SettingsService.Application.ContractsRefitInternalGenerated.Preserve]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    partial class RenvalinServicesSettingsServiceApplicationContractsWorkStatusIWorkStatusService
        : global::Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.IWorkStatusService
    {
        /// <summary>
        /// Builder held for IWorkStatusService requests. It follows the same client-and-builder
        /// pattern as the other classes.
        /// </summary>
        private readonly IRequestBuilder requestBuilder;

        public global::System.Net.Http.HttpClient Client { get; }
        /// <summary>
        /// Stores the client and builder for later requests, exactly as the other constructors in
        /// this file do.
        /// </summary>
        public RenvalinServicesSettingsServiceApplicationContractsWorkStatusIWorkStatusService(global::System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
        {
            Client = client;
            this.requestBuilder = requestBuilder;
        }




    }
}
}
