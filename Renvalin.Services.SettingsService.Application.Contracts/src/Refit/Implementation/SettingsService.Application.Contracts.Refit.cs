/*
 * Turns calls on the settings service interfaces into HTTP requests through Refit. Each method
 * packs its parameters into an object array in declaration order, asks the shared IRequestBuilder
 * for the delegate that matches the method's name and parameter types, invokes it with the shared
 * HttpClient, and casts the untyped result back to the Task the interface declares. The larger
 * class holds the HttpClient and request builder set in its constructor, and implements the
 * region, country, language, gender and community contracts along with the rest of its interface
 * list. The work status class follows the same pattern with both public and explicit versions of
 * its four methods. Nothing is cached per call, so each invocation repeats the lookup, and every
 * call shares the one HttpClient.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Collections;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Refit;

namespace Refit.Implementation {
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Dynamic;
    using global::System.IO;
    using global::System.Linq;
    using global::System.Net;
    using global::System.Net.Http;
    using global::System.Net.Http.Headers;
    using global::System.Runtime.CompilerServices;
    using global::System.Threading;
    using global::System.Threading.Tasks;
    using global::Refit;

    internal static partial class Generated
    {
    private partial class RenvalinServicesSettingsServiceApplicationContractsWorkStatusIWorkStatusService
        : global::Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.IWorkStatusService
    {
        /// <inheritdoc />
        public Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> CreateOrUpdateWorkStatusAsync(Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Requests.CreateOrUpdateWorkStatusModel input) {
            // The array order must match the interface method's parameter order, because the
            // request builder maps arguments by position to the parameters it reads from the
            // method's attributes.
            var arguments = new object[] { input };
            // BuildRestResultFuncForMethod returns a Func<HttpClient, object[], object>, so the
            // result must be cast to the declared Task type. A mismatch between the cast and the
            // interface return type would raise InvalidCastException at the call site, not at
            // build time.
            return
                ((Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)
                requestBuilder.BuildRestResultFuncForMethod(
                    "CreateOrUpdateWorkStatusAsync",
                    new Type[] { typeof(Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Requests.CreateOrUpdateWorkStatusModel) }
                )(Client, arguments)
                )
                ;
        }
        
        /// <inheritdoc />
        public Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Responses.WorkStatusModel>>> GetWorkStatusPagedAsync(Renvalin.Domain.Shared.Base.PagingDto<Renvalin.Domain.Shared.IDto> input) {
            // The paging DTO goes in as the only element; how it is serialized (query or body) is
            // decided by the request builder from the interface method's Refit attributes, not
            // here.
            var arguments = new object[] { input };
            // The string name plus the one-element type array picks exactly one interface method,
            // so a renamed or re-typed interface parameter must be mirrored here or the lookup
            // finds no match.
            return
                ((Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Responses.WorkStatusModel>>>)
                requestBuilder.BuildRestResultFuncForMethod(
                    "GetWorkStatusPagedAsync",
                    new Type[] { typeof(Renvalin.Domain.Shared.Base.PagingDto<Renvalin.Domain.Shared.IDto>) }
                )(Client, arguments)
                )
                ;
        }
        
        /// <inheritdoc />
        public Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Responses.WorkStatusModel>> GetWorkStatusAsync(System.Guid id) {
            // The Guid is boxed when stored in the object array; the request builder unboxes it
            // when formatting the request.
            var arguments = new object[] { id };
            // typeof(System.Guid) must match the declared parameter type exactly; a nullable Guid
            // on the interface would need typeof(Guid?) for the lookup to resolve.
            return
                ((Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Responses.WorkStatusModel>>)
                requestBuilder.BuildRestResultFuncForMethod(
                    "GetWorkStatusAsync",
                    new Type[] { typeof(System.Guid) }
                )(Client, arguments)
                )
                ;
        }
        
        /// <inheritdoc />
        public Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> DeleteWorkStatusAsync(System.Guid id) {
            // Delete and Get take the same single Guid, so only the method name string tells the
            // two lookups apart.
            var arguments = new object[] { id };
            // The delegate is rebuilt on every call because nothing in this class stores it; any
            // caching lies inside the request builder.
            return
                ((Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)
                requestBuilder.BuildRestResultFuncForMethod(
                    "DeleteWorkStatusAsync",
                    new Type[] { typeof(System.Guid) }
                )(Client, arguments)
                )
                ;
        }
        
        /// <summary>
        /// When a class has both a public method and an explicit implementation for the same
        /// interface member, C# maps the interface member to the explicit one, so calls through
        /// IWorkStatusService land here while calls on the class type reach the public method
        /// above.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.IWorkStatusService.CreateOrUpdateWorkStatusAsync(Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Requests.CreateOrUpdateWorkStatusModel input) {
            // Same packing as the public version: one element holding the create-or-update model,
            // passed by reference, so the request builder reads the caller's object as it is at
            // the time of the call.
            var arguments = new object[] { input };
            // Both paths build an identical request, so a change to the method name, parameter
            // types or cast has to be made in the public and explicit versions alike to keep them
            // in step.
            return
                ((Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)
                requestBuilder.BuildRestResultFuncForMethod(
                    "CreateOrUpdateWorkStatusAsync",
                    new Type[] { typeof(Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Requests.CreateOrUpdateWorkStatusModel) }
                )(Client, arguments)
                )
                ;
        }
        
        /// <summary>
        /// Explicit counterpart of the public paged query; it is reached only through an
        /// IWorkStatusService reference.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Responses.WorkStatusModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.IWorkStatusService.GetWorkStatusPagedAsync(Renvalin.Domain.Shared.Base.PagingDto<Renvalin.Domain.Shared.IDto> input) {
            // The single input is the full paging DTO; no page size or index is checked or
            // defaulted before it is sent.
            var arguments = new object[] { input };
            // The cast type nests PagingResponseDto of WorkStatusModel inside APIServiceResponse
            // and must spell out the same nesting as the interface declaration.
            return
                ((Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Responses.WorkStatusModel>>>)
                requestBuilder.BuildRestResultFuncForMethod(
                    "GetWorkStatusPagedAsync",
                    new Type[] { typeof(Renvalin.Domain.Shared.Base.PagingDto<Renvalin.Domain.Shared.IDto>) }
                )(Client, arguments)
                )
                ;
        }
        
        /// <summary>
        /// Explicit counterpart of the single-item fetch by Guid.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Responses.WorkStatusModel>> global::Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.IWorkStatusService.GetWorkStatusAsync(System.Guid id) {
            // For example, calling with id X gives arguments = { X }, and the type list {
            // typeof(Guid) } selects GetWorkStatusAsync(Guid), so X fills that method's one
            // parameter.
            var arguments = new object[] { id };
            // The lookup key is the literal string, so it must stay equal to the interface
            // member's name for the match to succeed.
            return
                ((Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Responses.WorkStatusModel>>)
                requestBuilder.BuildRestResultFuncForMethod(
                    "GetWorkStatusAsync",
                    new Type[] { typeof(System.Guid) }
                )(Client, arguments)
                )
                ;
        }
        
        /// <summary>
        /// Explicit counterpart of the delete call, returning the same
        /// APIServiceResponse&lt;IDto&gt; as the public version.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.IWorkStatusService.DeleteWorkStatusAsync(System.Guid id) {
            // One boxed Guid, positioned to fill the interface method's single parameter.
            var arguments = new object[] { id };
            // The awaited result carries whatever the request builder deserializes into
            // APIServiceResponse<IDto>; no status handling is added here.
            return
                ((Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)
                requestBuilder.BuildRestResultFuncForMethod(
                    "DeleteWorkStatusAsync",
                    new Type[] { typeof(System.Guid) }
                )(Client, arguments)
                )
                ;
        }
    }

    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Renvalin.Services.SettingsService.Application.ContractsRefitInternalGenerated.Preserve]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private partial class RenvalinServicesSettingsServiceApplicationContractsISettingsService
        : global::Renvalin.Services.SettingsService.Application.Contracts.ISettingsService
        , global::Renvalin.Services.SettingsService.Application.Contracts.Region.IRegionService
        , global::Renvalin.Services.SettingsService.Application.Contracts.Region.ICountryService
        , global::Renvalin.Services.SettingsService.Application.Contracts.Language.ILanguageService
        , global::Renvalin.Services.SettingsService.Application.Contracts.Region.IGenderService
        , global::Renvalin.Services.SettingsService.Application.Contracts.Region.ICommunityService
        , global::Renvalin.Services.SettingsService.Application.Contracts.Region.IInterestService
        , global::Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.IInterestCategoryService
        , global::Renvalin.Services.SettingsService.Application.Contracts.Currency.ICurrencyService
        , global::Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.IExchangeRateService
        , global::Renvalin.Services.SettingsService.Application.Contracts.PlatformScoring.IPlatformScoringService
        , global::Renvalin.Services.SettingsService.Application.Contracts.FeatureManagement.IFeatureManagementService
        , global::Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.ITopUpPackageService
        , global::Renvalin.Services.SettingsService.Application.Contracts.FundSource.IFundSourceService
        , global::Renvalin.Services.SettingsService.Application.Contracts.Localization.ILocalizationService
        , global::Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason.IAccountClosureReasonService
        , global::Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.IWorkStatusService
    {
        // Shared by every method in this class; it resolves an interface method by name and
        // parameter types into a request-sending delegate.
        private readonly global::Refit.IRequestBuilder requestBuilder;
        // Passed as the first argument to every delegate, so all calls share this client's base
        // address, default headers and message handlers.
        public global::System.Net.Http.HttpClient Client { get; }
        // Both dependencies are stored without checks and used as given by every method; nothing
        // here creates or disposes the HttpClient, so its lifetime belongs to whoever passes it
        // in.
        public RenvalinServicesSettingsServiceApplicationContractsISettingsService(HttpClient client, global::Refit.IRequestBuilder requestBuilder)
        {
            // Assigned once; the property has only a getter, so the client cannot be swapped after
            // construction.
            Client = client;
            // The this qualifier is needed because the parameter shares the field's name.
            this.requestBuilder = requestBuilder;
        }

        // The interface declares Task<object> for this member, so the cast is to Task<object> and
        // the caller receives an untyped result rather than the APIServiceResponse wrapper used by
        // the other region members.
        Task<object> global::Renvalin.Services.SettingsService.Application.Contracts.Region.IRegionService.CreateOrUpdateRegionAsync(Renvalin.Services.SettingsService.Application.Contracts.Region.Requests.CreateOrUpdateRegionModel input) {
            // The region create-or-update model is the sole argument, at index 0.
            var arguments = new object[] { input };
            // nameof yields the plain member name "CreateOrUpdateRegionAsync", the same string a
            // literal would give, so renaming the interface member updates this lookup at compile
            // time.
            return (Task<object>)requestBuilder.BuildRestResultFuncForMethod(nameof(global::Renvalin.Services.SettingsService.Application.Contracts.Region.IRegionService.CreateOrUpdateRegionAsync), new Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Region.Requests.CreateOrUpdateRegionModel) })(Client, arguments);
        }

        // The parameter name regionId does not take part in the lookup; only the name of the
        // method and the Guid type do.
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.Region.Responses.RegionModel>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.IRegionService.GetRegionAsync(System.Guid regionId) {
            var arguments = new object[] { regionId };
            // Returns a Task for APIServiceResponse<RegionModel>; the cast succeeds only while the
            // interface keeps that exact return type.
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.Region.Responses.RegionModel>>)requestBuilder.BuildRestResultFuncForMethod(nameof(global::Renvalin.Services.SettingsService.Application.Contracts.Region.IRegionService.GetRegionAsync), new Type[] { typeof(System.Guid) })(Client, arguments);
        }

        // Takes the generic PagingDto<IDto>, the same paging input the community and work status
        // lists use, and returns a PagingResponseDto of RegionModel.
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.Region.Responses.RegionModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.IRegionService.GetRegionsPagedAsync(Renvalin.Domain.Shared.Base.PagingDto<Renvalin.Domain.Shared.IDto> input) {
            // Single element holding the paging DTO; its contents are sent as supplied.
            var arguments = new object[] { input };
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.Region.Responses.RegionModel>>>)requestBuilder.BuildRestResultFuncForMethod(nameof(global::Renvalin.Services.SettingsService.Application.Contracts.Region.IRegionService.GetRegionsPagedAsync), new Type[] { typeof(Renvalin.Domain.Shared.Base.PagingDto<Renvalin.Domain.Shared.IDto>) })(Client, arguments);
        }

        // Parameterless member returning the full list rather than a page.
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<Renvalin.Services.SettingsService.Application.Contracts.Region.Responses.RegionModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.IRegionService.GetAllRegionsAsync() {
            // An empty array because the method has no parameters; its length must match the empty
            // type list below.
            var arguments = new object[] { };
            // new Type[] { } selects the overload with no parameters; a matching name alone would
            // not be enough if an overload with parameters were added.
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<Renvalin.Services.SettingsService.Application.Contracts.Region.Responses.RegionModel>>>)requestBuilder.BuildRestResultFuncForMethod(nameof(global::Renvalin.Services.SettingsService.Application.Contracts.Region.IRegionService.GetAllRegionsAsync), new Type[] { })(Client, arguments);
        }

        // Delete by region Guid; same parameter shape as GetRegionAsync, distinguished only by the
        // name passed to the lookup.
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.IRegionService.DeleteRegionAsync(System.Guid regionId) {
            var arguments = new object[] { regionId };
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod(nameof(global::Renvalin.Services.SettingsService.Application.Contracts.Region.IRegionService.DeleteRegionAsync), new Type[] { typeof(System.Guid) })(Client, arguments);
        }

        // Accepts a list of RegionModel, the response type, as input, so the whole list goes out
        // as a single argument.
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.IRegionService.ImportRegionsFromExcel(System.Collections.Generic.List<Renvalin.Services.SettingsService.Application.Contracts.Region.Responses.RegionModel> inputs) {
            // The list is one element of the array, not spread across it; an empty list is still
            // one argument.
            var arguments = new object[] { inputs };
            // The type list holds the closed generic List<RegionModel>, which must equal the
            // declared parameter type exactly for the lookup to succeed.
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod(nameof(global::Renvalin.Services.SettingsService.Application.Contracts.Region.IRegionService.ImportRegionsFromExcel), new Type[] { typeof(System.Collections.Generic.List<Renvalin.Services.SettingsService.Application.Contracts.Region.Responses.RegionModel>) })(Client, arguments);
        }

        // Declared on ICountryService in the Region namespace while taking a model from the
        // Country namespace; the cast is to Task<object>, as in the other create-or-update
        // members.
        Task<object> global::Renvalin.Services.SettingsService.Application.Contracts.Region.ICountryService.CreateOrUpdateCountryAsync(Renvalin.Services.SettingsService.Application.Contracts.Country.Requests.CreateOrUpdateCountryModel input) {
            var arguments = new object[] { input };
            return (Task<object>)requestBuilder.BuildRestResultFuncForMethod(nameof(global::Renvalin.Services.SettingsService.Application.Contracts.Region.ICountryService.CreateOrUpdateCountryAsync), new Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Country.Requests.CreateOrUpdateCountryModel) })(Client, arguments);
        }

        // The Guid parameter is named CountryId; only its type reaches the lookup.
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.Country.Responses.CountryModel>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.ICountryService.GetCountryAsync(System.Guid CountryId) {
            var arguments = new object[] { CountryId };
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.Country.Responses.CountryModel>>)requestBuilder.BuildRestResultFuncForMethod(nameof(global::Renvalin.Services.SettingsService.Application.Contracts.Region.ICountryService.GetCountryAsync), new Type[] { typeof(System.Guid) })(Client, arguments);
        }

        // The only member here keyed by a string instead of a Guid, so its type list holds
        // typeof(string).
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.Country.Responses.CountryModel>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.ICountryService.GetCountryByIso2CodeAsync(string Iso2Code) {
            // The ISO code string is placed as is; no trimming, casing or length check happens
            // before the request is built.
            var arguments = new object[] { Iso2Code };
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.Country.Responses.CountryModel>>)requestBuilder.BuildRestResultFuncForMethod(nameof(global::Renvalin.Services.SettingsService.Application.Contracts.Region.ICountryService.GetCountryByIso2CodeAsync), new Type[] { typeof(string) })(Client, arguments);
        }

        // Uses GetAllCountriesModel as the paging input rather than the generic PagingDto<IDto>,
        // so the type list must name that model.
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.Country.Responses.CountryModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.ICountryService.GetCountriesPagedAsync(Renvalin.Services.SettingsService.Application.Contracts.Country.Requests.GetAllCountriesModel input) {
            var arguments = new object[] { input };
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.Country.Responses.CountryModel>>>)requestBuilder.BuildRestResultFuncForMethod(nameof(global::Renvalin.Services.SettingsService.Application.Contracts.Region.ICountryService.GetCountriesPagedAsync), new Type[] { typeof(Renvalin.Services.SettingsService.Application.Contracts.Country.Requests.GetAllCountriesModel) })(Client, arguments);
        }

        // Returns every country as a list; like GetAllRegionsAsync it has no parameters.
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<Renvalin.Services.SettingsService.Application.Contracts.Country.Responses.CountryModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.ICountryService.GetAllCountriesAsync() {
            // Empty array matching the empty parameter list.
            var arguments = new object[] { };
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<Renvalin.Services.SettingsService.Application.Contracts.Country.Responses.CountryModel>>>)requestBuilder.BuildRestResultFuncForMethod(nameof(global::Renvalin.Services.SettingsService.Application.Contracts.Region.ICountryService.GetAllCountriesAsync), new Type[] { })(Client, arguments);
        }

        // Takes a GetCountriesByRegionIdModel and returns a paged result, the same response shape
        // as GetCountriesPagedAsync, so the two are told apart only by name and input type.
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.Country.Responses.CountryModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.ICountryService.GetCountriesByRegionIdAsync(Renvalin.Services.SettingsService.Application.Contracts.Country.Requests.GetCountriesByRegionIdModel input) {
            var arguments = new object[] { input };
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.Country.Responses.CountryModel>>>)requestBuilder.BuildRestResultFuncForMethod(nameof(global::Renvalin.Services.SettingsService.Application.Contracts.Region.ICountryService.GetCountriesByRegionIdAsync), new Type[] { typeof(Renvalin.Services.SettingsService.Application.Contracts.Country.Requests.GetCountriesByRegionIdModel) })(Client, arguments);
        }

        // Delete by country Guid, returning APIServiceResponse<IDto>.
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.ICountryService.DeleteCountryAsync(System.Guid CountryId) {
            var arguments = new object[] { CountryId };
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod(nameof(global::Renvalin.Services.SettingsService.Application.Contracts.Region.ICountryService.DeleteCountryAsync), new Type[] { typeof(System.Guid) })(Client, arguments);
        }

        // Sends a whole List<CountryModel> as one argument, as the region import does.
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.ICountryService.ImportCountriesFromExcel(System.Collections.Generic.List<Renvalin.Services.SettingsService.Application.Contracts.Country.Responses.CountryModel> inputs) {
            var arguments = new object[] { inputs };
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod(nameof(global::Renvalin.Services.SettingsService.Application.Contracts.Region.ICountryService.ImportCountriesFromExcel), new Type[] { typeof(System.Collections.Generic.List<Renvalin.Services.SettingsService.Application.Contracts.Country.Responses.CountryModel>) })(Client, arguments);
        }

        // The result is a Dictionary keyed by string, wrapped in APIServiceResponse, and built
        // from a CountriesInputModel.
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.Dictionary<string, Renvalin.Services.SettingsService.Application.Contracts.Country.Responses.CountryModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.ICountryService.GetCountriesByIso2CodeAsync(Renvalin.Services.SettingsService.Application.Contracts.Country.Requests.CountriesInputModel input) {
            var arguments = new object[] { input };
            // The nested generic cast must match the interface declaration, including the
            // Dictionary<string, CountryModel> key and value types.
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.Dictionary<string, Renvalin.Services.SettingsService.Application.Contracts.Country.Responses.CountryModel>>>)requestBuilder.BuildRestResultFuncForMethod(nameof(global::Renvalin.Services.SettingsService.Application.Contracts.Region.ICountryService.GetCountriesByIso2CodeAsync), new Type[] { typeof(Renvalin.Services.SettingsService.Application.Contracts.Country.Requests.CountriesInputModel) })(Client, arguments);
        }

        // Language create-or-update; the interface declares Task<object>, so the result comes back
        // untyped.
        Task<object> global::Renvalin.Services.SettingsService.Application.Contracts.Language.ILanguageService.CreateOrUpdateLanguageAsync(Renvalin.Services.SettingsService.Application.Contracts.Language.Requests.CreateOrUpdateLanguageModel input) {
            var arguments = new object[] { input };
            return (Task<object>)requestBuilder.BuildRestResultFuncForMethod(nameof(global::Renvalin.Services.SettingsService.Application.Contracts.Language.ILanguageService.CreateOrUpdateLanguageAsync), new Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Language.Requests.CreateOrUpdateLanguageModel) })(Client, arguments);
        }

        // Fetch one language by Guid.
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.Language.Responses.LanguageModel>> global::Renvalin.Services.SettingsService.Application.Contracts.Language.ILanguageService.GetLanguageAsync(System.Guid languageId) {
            var arguments = new object[] { languageId };
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.Language.Responses.LanguageModel>>)requestBuilder.BuildRestResultFuncForMethod(nameof(global::Renvalin.Services.SettingsService.Application.Contracts.Language.ILanguageService.GetLanguageAsync), new Type[] { typeof(System.Guid) })(Client, arguments);
        }

        // Paging input is GetAllLanguagesModel, a type specific to languages.
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.Language.Responses.LanguageModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.Language.ILanguageService.GetLanguagesPagedAsync(Renvalin.Services.SettingsService.Application.Contracts.Language.Requests.GetAllLanguagesModel input) {
            var arguments = new object[] { input };
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.Language.Responses.LanguageModel>>>)requestBuilder.BuildRestResultFuncForMethod(nameof(global::Renvalin.Services.SettingsService.Application.Contracts.Language.ILanguageService.GetLanguagesPagedAsync), new Type[] { typeof(Renvalin.Services.SettingsService.Application.Contracts.Language.Requests.GetAllLanguagesModel) })(Client, arguments);
        }

        // Delete by language Guid; the response wraps IDto.
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SettingsService.Application.Contracts.Language.ILanguageService.DeleteLanguageAsync(System.Guid languageId) {
            var arguments = new object[] { languageId };
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod(nameof(global::Renvalin.Services.SettingsService.Application.Contracts.Language.ILanguageService.DeleteLanguageAsync), new Type[] { typeof(System.Guid) })(Client, arguments);
        }

        // Declared on IGenderService in the Region namespace and using the Gender request model;
        // returns Task<object>.
        Task<object> global::Renvalin.Services.SettingsService.Application.Contracts.Region.IGenderService.CreateOrUpdateGenderAsync(Renvalin.Services.SettingsService.Application.Contracts.Gender.Requests.CreateOrUpdateGenderModel input) {
            var arguments = new object[] { input };
            return (Task<object>)requestBuilder.BuildRestResultFuncForMethod(nameof(global::Renvalin.Services.SettingsService.Application.Contracts.Region.IGenderService.CreateOrUpdateGenderAsync), new Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Gender.Requests.CreateOrUpdateGenderModel) })(Client, arguments);
        }

        // Fetch one gender by Guid.
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.Gender.Responses.GenderModel>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.IGenderService.GetGenderAsync(System.Guid GenderId) {
            var arguments = new object[] { GenderId };
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.Gender.Responses.GenderModel>>)requestBuilder.BuildRestResultFuncForMethod(nameof(global::Renvalin.Services.SettingsService.Application.Contracts.Region.IGenderService.GetGenderAsync), new Type[] { typeof(System.Guid) })(Client, arguments);
        }

        // Despite its name, this member takes no paging input and returns an IEnumerable of
        // GenderModel, so the lookup uses an empty type list.
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.IEnumerable<Renvalin.Services.SettingsService.Application.Contracts.Gender.Responses.GenderModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.IGenderService.GetGendersPagedAsync() {
            // Empty argument array, matching the parameterless declaration.
            var arguments = new object[] { };
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.IEnumerable<Renvalin.Services.SettingsService.Application.Contracts.Gender.Responses.GenderModel>>>)requestBuilder.BuildRestResultFuncForMethod(nameof(global::Renvalin.Services.SettingsService.Application.Contracts.Region.IGenderService.GetGendersPagedAsync), new Type[] { })(Client, arguments);
        }

        // Delete by gender Guid.
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.IGenderService.DeleteGenderAsync(System.Guid GenderId) {
            var arguments = new object[] { GenderId };
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod(nameof(global::Renvalin.Services.SettingsService.Application.Contracts.Region.IGenderService.DeleteGenderAsync), new Type[] { typeof(System.Guid) })(Client, arguments);
        }

        // Community create-or-update; the model comes from the Community namespace while the
        // interface sits under Region, and the result is cast to Task<object>.
        Task<object> global::Renvalin.Services.SettingsService.Application.Contracts.Region.ICommunityService.CreateOrUpdateCommunityAsync(Renvalin.Services.SettingsService.Application.Contracts.Community.Requests.CreateOrUpdateCommunityModel input) {
            var arguments = new object[] { input };
            return (Task<object>)requestBuilder.BuildRestResultFuncForMethod(nameof(global::Renvalin.Services.SettingsService.Application.Contracts.Region.ICommunityService.CreateOrUpdateCommunityAsync), new Type[] { typeof(global::Renvalin.Services.SettingsService.Application.Contracts.Community.Requests.CreateOrUpdateCommunityModel) })(Client, arguments);
        }

        // Fetch one community by Guid.
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.Community.Responses.CommunityModel>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.ICommunityService.GetCommunityAsync(System.Guid CommunityId) {
            var arguments = new object[] { CommunityId };
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SettingsService.Application.Contracts.Community.Responses.CommunityModel>>)requestBuilder.BuildRestResultFuncForMethod(nameof(global::Renvalin.Services.SettingsService.Application.Contracts.Region.ICommunityService.GetCommunityAsync), new Type[] { typeof(System.Guid) })(Client, arguments);
        }

        // Takes the generic PagingDto<IDto> and returns a PagingResponseDto of CommunityModel.
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.Community.Responses.CommunityModel>>> global::Renvalin.Services.SettingsService.Application.Contracts.Region.ICommunityService.GetCommunitiesPagedAsync(Renvalin.Domain.Shared.Base.PagingDto<Renvalin.Domain.Shared.IDto> input) {
            var arguments = new object[] { input };
            // As with every member here, the delegate receives the shared Client and this call's
            // arguments, and the returned task is passed straight to the caller without awaiting.
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.Community.Responses.CommunityModel>>>)requestBuilder.BuildRestResultFuncForMethod(nameof(global::Renvalin.Services.SettingsService.Application.Contracts.Region.ICommunityService.GetCommunitiesPagedAsync), new Type[] { typeof(Renvalin.Domain.Shared.Base.PagingDto<Renvalin.Domain.Shared.IDto>) })(Client, arguments);
        }
    }
    }
}
