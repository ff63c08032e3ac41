/*
 * Implements INFTService as a Refit client that turns each interface call into an HTTP request
 * sent through one shared HttpClient. Every method packs its parameters into an object array and
 * asks the IRequestBuilder for the request function matching a method-name string and a
 * parameter-type list. It calls that function with Client and the array, then casts the untyped
 * result back to the declared Task type. Each interface method is implemented twice with identical
 * bodies: once as a public method and once as an explicit interface implementation. Calls made
 * through an INFTService reference reach the explicit one. Client and requestBuilder are set once
 * in the constructor and shared by every call, so the instance keeps no per-call state.
 */
namespace Refit.Implementation {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Net.Http;
    using System.Reflection;
    using System.Threading.Tasks;
    using Refit;

    /// <inheritdoc />
    [ExcludeFromCodeCoverage]
    #pragma warning disable
    [DebuggerNonUserCode]
    [global::Renvalin.Services.NFTService.Application.ContractsRefitInternalGenerated.Preserve]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    static partial class Generated {
        /// <inheritdoc />
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::Renvalin.Services.NFTService.Application.ContractsRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        class RenvalinServicesNFTServiceApplicationContractsINFTService : global::Renvalin.Services.NFTService.Application.Contracts.INFTService {
            /// <summary>
            /// Every method below resolves its request function through this builder by method name
            /// and parameter types, so it must describe INFTService for those names to resolve.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <inheritdoc />
            public RenvalinServicesNFTServiceApplicationContractsINFTService(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Stored as given, with no null check; every request function receives this
                // client, so its base address and handlers apply to all calls.
                Client = client;
                // Kept for the lifetime of the instance and shared by all methods.
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.CreateOrUpdateCollectionResultModel>> CreateOrUpdateCollectionAsync(global::Renvalin.Services.NFTService.Application.Contracts.Requests.CreateOrUpdateCollectionModel input)
            {
                // The request function reads arguments by position, so the array order must match
                // the interface parameter order; here the single input model is element 0.
                var arguments = new object[] { input };
                // The name string and the Type array together select the interface method, so
                // renaming CreateOrUpdateCollectionAsync or changing its parameter type means
                // updating both. If the interface return type changes, the cast throws
                // InvalidCastException at run time.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.CreateOrUpdateCollectionResultModel>>) requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateCollectionAsync", new Type[] { typeof(global::Renvalin.Services.NFTService.Application.Contracts.Requests.CreateOrUpdateCollectionModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.CollectionModel>> GetCollectionAsync(global::System.Guid collectionId)
            {
                // The Guid is boxed into the array; the interface declaration of
                // GetCollectionAsync decides where it goes in the request, not this method.
                var arguments = new object[] { collectionId };
                // The task is returned without being awaited, so a failure while sending or
                // reading the response surfaces only when the caller awaits it.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.CollectionModel>>) requestBuilder.BuildRestResultFuncForMethod("GetCollectionAsync", new Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.CollectionDetailsModel>> GetCollectionDetailsAsync(global::System.Guid collectionId)
            {
                // Takes the same Guid shape as GetCollectionAsync but resolves to a separate
                // interface method, so the two can map to different requests.
                var arguments = new object[] { collectionId };
                // Only the name string separates this call from the one above; a wrong name paired
                // with a matching Type array would resolve to the other method's request.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.CollectionDetailsModel>>) requestBuilder.BuildRestResultFuncForMethod("GetCollectionDetailsAsync", new Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.NFTService.Application.Contracts.Responses.CollectionListingModel>>> GetCollectionsAsync()
            {
                // GetCollectionsAsync takes no parameters, so an empty array is passed rather than
                // null.
                var arguments = new object[] {  };
                // The empty Type array selects the parameterless GetCollectionsAsync; the result
                // is an enumerable of collection listings wrapped in APIServiceResponse.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.NFTService.Application.Contracts.Responses.CollectionListingModel>>>) requestBuilder.BuildRestResultFuncForMethod("GetCollectionsAsync", new Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.CreateOrUpdateNFTResultModel>> CreateOrUpdateNFTAsync(global::Renvalin.Services.NFTService.Application.Contracts.Requests.CreateOrUpdateNFTModel input)
            {
                // The request model goes in as element 0, as in CreateOrUpdateCollectionAsync.
                var arguments = new object[] { input };
                // The Type array must name CreateOrUpdateNFTModel exactly; if the interface
                // parameter becomes a base or derived type, this array must change too or the
                // lookup will not match.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.CreateOrUpdateNFTResultModel>>) requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateNFTAsync", new Type[] { typeof(global::Renvalin.Services.NFTService.Application.Contracts.Requests.CreateOrUpdateNFTModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.NFTModel>> GetNFTAsync(global::System.Guid nftId)
            {
                // The NFT id is the only argument, boxed at position 0.
                var arguments = new object[] { nftId };
                // Resolves GetNFTAsync by its Guid signature; the response body is read as
                // NFTModel inside APIServiceResponse.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.NFTModel>>) requestBuilder.BuildRestResultFuncForMethod("GetNFTAsync", new Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.NFTDetailsModel>> GetNFTDetailsAsync(global::System.Guid nftId)
            {
                // Same single-Guid argument shape as GetNFTAsync.
                var arguments = new object[] { nftId };
                // GetNFTDetailsAsync and GetNFTAsync share the Guid parameter type, so the name
                // string alone tells them apart in the lookup.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.NFTDetailsModel>>) requestBuilder.BuildRestResultFuncForMethod("GetNFTDetailsAsync", new Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.NFTService.Application.Contracts.Responses.CollectionPropertyModel>>> GetCollectionProperties(global::System.Guid collectionId)
            {
                // The collection id is boxed at position 0.
                var arguments = new object[] { collectionId };
                // The name here has no Async suffix and must match the interface method
                // GetCollectionProperties character for character, or the lookup fails.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.NFTService.Application.Contracts.Responses.CollectionPropertyModel>>>) requestBuilder.BuildRestResultFuncForMethod("GetCollectionProperties", new Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.NFTService.Application.Contracts.Responses.NFTListingModel>>> GetNFTsAsync()
            {
                // GetNFTsAsync has no parameters, so the array stays empty.
                var arguments = new object[] {  };
                // The empty Type array pairs with the empty argument array; the result is an
                // enumerable of NFTListingModel.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.NFTService.Application.Contracts.Responses.NFTListingModel>>>) requestBuilder.BuildRestResultFuncForMethod("GetNFTsAsync", new Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>> CreateOrUpdateNFTSaleListingAsync(global::Renvalin.Services.NFTService.Application.Contracts.Requests.CreateOrUpdateNFTSaleListingModel input)
            {
                // The sale-listing model is the only argument, at position 0.
                var arguments = new object[] { input };
                // The response payload is a bare Guid inside APIServiceResponse rather than a
                // result model.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>>) requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateNFTSaleListingAsync", new Type[] { typeof(global::Renvalin.Services.NFTService.Application.Contracts.Requests.CreateOrUpdateNFTSaleListingModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.NFTSaleListingModel>> GetNFTSaleListingAsync(global::System.Guid listingId)
            {
                // The listing id is boxed at position 0.
                var arguments = new object[] { listingId };
                // Resolves GetNFTSaleListingAsync by name and its single Guid parameter; the body
                // is read as NFTSaleListingModel.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.NFTSaleListingModel>>) requestBuilder.BuildRestResultFuncForMethod("GetNFTSaleListingAsync", new Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.NFTActivityModel>> GetNFTActivitiesAsync(global::System.Guid nftId)
            {
                // The NFT id is boxed at position 0.
                var arguments = new object[] { nftId };
                // The result is a single NFTActivityModel, not an enumerable, so the cast must
                // name that exact type.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.NFTActivityModel>>) requestBuilder.BuildRestResultFuncForMethod("GetNFTActivitiesAsync", new Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.NFTService.Application.Contracts.Responses.FanNFTListingModel>>> GetFanNFTsAsync()
            {
                // GetFanNFTsAsync has no parameters, so the argument array is empty.
                var arguments = new object[] {  };
                // The empty Type array selects GetFanNFTsAsync; the result is an enumerable of
                // FanNFTListingModel.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.NFTService.Application.Contracts.Responses.FanNFTListingModel>>>) requestBuilder.BuildRestResultFuncForMethod("GetFanNFTsAsync", new Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.NFTService.Application.Contracts.Responses.FanCollectionListingModel>>> GetFanCollectionsAsync()
            {
                // GetFanCollectionsAsync has no parameters either.
                var arguments = new object[] {  };
                // Resolved the same way as GetFanNFTsAsync, differing only in the name and the
                // element type FanCollectionListingModel.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.NFTService.Application.Contracts.Responses.FanCollectionListingModel>>>) requestBuilder.BuildRestResultFuncForMethod("GetFanCollectionsAsync", new Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.FanNFTDetailsResultModel>> GetFanNFTDetailsAsync(global::System.Guid nftId)
            {
                // The NFT id is boxed at position 0.
                var arguments = new object[] { nftId };
                // GetFanNFTDetailsAsync reads its body as FanNFTDetailsResultModel inside
                // APIServiceResponse.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.FanNFTDetailsResultModel>>) requestBuilder.BuildRestResultFuncForMethod("GetFanNFTDetailsAsync", new Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> DeleteSaleListing(global::System.Guid nftId)
            {
                // The parameter is named nftId, and that Guid is what gets boxed here; only its
                // position in the array matters to the request function.
                var arguments = new object[] { nftId };
                // The payload type is the IDto interface, so the cast must name IDto exactly, not
                // a concrete DTO.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("DeleteSaleListing", new Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Boolean>> ToggleAcceptOffers(global::System.Guid nftId)
            {
                // The NFT id is boxed at position 0.
                var arguments = new object[] { nftId };
                // The payload of ToggleAcceptOffers is a Boolean inside APIServiceResponse.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Boolean>>) requestBuilder.BuildRestResultFuncForMethod("ToggleAcceptOffers", new Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> DeleteCollection(global::System.Guid collectionId)
            {
                // The collection id is boxed at position 0.
                var arguments = new object[] { collectionId };
                // Resolves DeleteCollection; like DeleteSaleListing, its payload type is IDto.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("DeleteCollection", new Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> AcceptOffer(global::System.Guid offerId)
            {
                // The offer id, not an NFT id, is the single argument at position 0.
                var arguments = new object[] { offerId };
                // Resolves AcceptOffer by its single Guid parameter; the result is
                // APIServiceResponse of IDto.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("AcceptOffer", new Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>> CreateOrUpdateNFTOfferAsync(global::Renvalin.Services.NFTService.Application.Contracts.Requests.CreateOrUpdateNFTOfferModel input)
            {
                // The offer model is the only argument, at position 0.
                var arguments = new object[] { input };
                // As with CreateOrUpdateNFTSaleListingAsync, the payload is a bare Guid.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>>) requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateNFTOfferAsync", new Type[] { typeof(global::Renvalin.Services.NFTService.Application.Contracts.Requests.CreateOrUpdateNFTOfferModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.CreateOrUpdateCollectionResultModel>> global::Renvalin.Services.NFTService.Application.Contracts.INFTService.CreateOrUpdateCollectionAsync(global::Renvalin.Services.NFTService.Application.Contracts.Requests.CreateOrUpdateCollectionModel input)
            {
                // This is the explicit implementation that INFTService references dispatch to, and
                // its body matches the public method. Any change to one must be copied to the
                // other, or the two call paths will behave differently.
                var arguments = new object[] { input };
                // Uses the same lookup key as the public CreateOrUpdateCollectionAsync, so both
                // resolve to the same request function.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.CreateOrUpdateCollectionResultModel>>) requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateCollectionAsync", new Type[] { typeof(global::Renvalin.Services.NFTService.Application.Contracts.Requests.CreateOrUpdateCollectionModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.CollectionModel>> global::Renvalin.Services.NFTService.Application.Contracts.INFTService.GetCollectionAsync(global::System.Guid collectionId)
            {
                // Explicit counterpart of GetCollectionAsync, reached through INFTService
                // references.
                var arguments = new object[] { collectionId };
                // The name and Type array must stay identical to the public version's, or calls
                // through the interface would send a different request.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.CollectionModel>>) requestBuilder.BuildRestResultFuncForMethod("GetCollectionAsync", new Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.CollectionDetailsModel>> global::Renvalin.Services.NFTService.Application.Contracts.INFTService.GetCollectionDetailsAsync(global::System.Guid collectionId)
            {
                // Explicit counterpart of GetCollectionDetailsAsync, with the same single-Guid
                // argument.
                var arguments = new object[] { collectionId };
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.CollectionDetailsModel>>) requestBuilder.BuildRestResultFuncForMethod("GetCollectionDetailsAsync", new Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.NFTService.Application.Contracts.Responses.CollectionListingModel>>> global::Renvalin.Services.NFTService.Application.Contracts.INFTService.GetCollectionsAsync()
            {
                // Explicit counterpart of GetCollectionsAsync; it also passes an empty array
                // rather than null.
                var arguments = new object[] {  };
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.NFTService.Application.Contracts.Responses.CollectionListingModel>>>) requestBuilder.BuildRestResultFuncForMethod("GetCollectionsAsync", new Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.CreateOrUpdateNFTResultModel>> global::Renvalin.Services.NFTService.Application.Contracts.INFTService.CreateOrUpdateNFTAsync(global::Renvalin.Services.NFTService.Application.Contracts.Requests.CreateOrUpdateNFTModel input)
            {
                // Explicit counterpart of CreateOrUpdateNFTAsync; the model goes in as element 0.
                var arguments = new object[] { input };
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.CreateOrUpdateNFTResultModel>>) requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateNFTAsync", new Type[] { typeof(global::Renvalin.Services.NFTService.Application.Contracts.Requests.CreateOrUpdateNFTModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.NFTModel>> global::Renvalin.Services.NFTService.Application.Contracts.INFTService.GetNFTAsync(global::System.Guid nftId)
            {
                // Explicit counterpart of GetNFTAsync.
                var arguments = new object[] { nftId };
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.NFTModel>>) requestBuilder.BuildRestResultFuncForMethod("GetNFTAsync", new Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.NFTDetailsModel>> global::Renvalin.Services.NFTService.Application.Contracts.INFTService.GetNFTDetailsAsync(global::System.Guid nftId)
            {
                // Explicit counterpart of GetNFTDetailsAsync; only its name string separates it
                // from GetNFTAsync.
                var arguments = new object[] { nftId };
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.NFTDetailsModel>>) requestBuilder.BuildRestResultFuncForMethod("GetNFTDetailsAsync", new Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.NFTService.Application.Contracts.Responses.CollectionPropertyModel>>> global::Renvalin.Services.NFTService.Application.Contracts.INFTService.GetCollectionProperties(global::System.Guid collectionId)
            {
                // Explicit counterpart of GetCollectionProperties, whose name string has no Async
                // suffix.
                var arguments = new object[] { collectionId };
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.NFTService.Application.Contracts.Responses.CollectionPropertyModel>>>) requestBuilder.BuildRestResultFuncForMethod("GetCollectionProperties", new Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.NFTService.Application.Contracts.Responses.NFTListingModel>>> global::Renvalin.Services.NFTService.Application.Contracts.INFTService.GetNFTsAsync()
            {
                // Explicit counterpart of GetNFTsAsync, which takes no arguments.
                var arguments = new object[] {  };
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.NFTService.Application.Contracts.Responses.NFTListingModel>>>) requestBuilder.BuildRestResultFuncForMethod("GetNFTsAsync", new Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>> global::Renvalin.Services.NFTService.Application.Contracts.INFTService.CreateOrUpdateNFTSaleListingAsync(global::Renvalin.Services.NFTService.Application.Contracts.Requests.CreateOrUpdateNFTSaleListingModel input)
            {
                // Explicit counterpart of CreateOrUpdateNFTSaleListingAsync, whose payload is a
                // Guid.
                var arguments = new object[] { input };
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>>) requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateNFTSaleListingAsync", new Type[] { typeof(global::Renvalin.Services.NFTService.Application.Contracts.Requests.CreateOrUpdateNFTSaleListingModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.NFTSaleListingModel>> global::Renvalin.Services.NFTService.Application.Contracts.INFTService.GetNFTSaleListingAsync(global::System.Guid listingId)
            {
                // Explicit counterpart of GetNFTSaleListingAsync.
                var arguments = new object[] { listingId };
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.NFTSaleListingModel>>) requestBuilder.BuildRestResultFuncForMethod("GetNFTSaleListingAsync", new Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.NFTActivityModel>> global::Renvalin.Services.NFTService.Application.Contracts.INFTService.GetNFTActivitiesAsync(global::System.Guid nftId)
            {
                // Explicit counterpart of GetNFTActivitiesAsync, which returns a single activity
                // model.
                var arguments = new object[] { nftId };
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.NFTActivityModel>>) requestBuilder.BuildRestResultFuncForMethod("GetNFTActivitiesAsync", new Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.NFTService.Application.Contracts.Responses.FanNFTListingModel>>> global::Renvalin.Services.NFTService.Application.Contracts.INFTService.GetFanNFTsAsync()
            {
                // Explicit counterpart of GetFanNFTsAsync, which takes no arguments.
                var arguments = new object[] {  };
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.NFTService.Application.Contracts.Responses.FanNFTListingModel>>>) requestBuilder.BuildRestResultFuncForMethod("GetFanNFTsAsync", new Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.NFTService.Application.Contracts.Responses.FanCollectionListingModel>>> global::Renvalin.Services.NFTService.Application.Contracts.INFTService.GetFanCollectionsAsync()
            {
                // Explicit counterpart of GetFanCollectionsAsync, which takes no arguments.
                var arguments = new object[] {  };
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.NFTService.Application.Contracts.Responses.FanCollectionListingModel>>>) requestBuilder.BuildRestResultFuncForMethod("GetFanCollectionsAsync", new Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.FanNFTDetailsResultModel>> global::Renvalin.Services.NFTService.Application.Contracts.INFTService.GetFanNFTDetailsAsync(global::System.Guid nftId)
            {
                // Explicit counterpart of GetFanNFTDetailsAsync.
                var arguments = new object[] { nftId };
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.NFTService.Application.Contracts.Responses.FanNFTDetailsResultModel>>) requestBuilder.BuildRestResultFuncForMethod("GetFanNFTDetailsAsync", new Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.NFTService.Application.Contracts.INFTService.DeleteSaleListing(global::System.Guid nftId)
            {
                // Explicit counterpart of DeleteSaleListing; its payload type is IDto.
                var arguments = new object[] { nftId };
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("DeleteSaleListing", new Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Boolean>> global::Renvalin.Services.NFTService.Application.Contracts.INFTService.ToggleAcceptOffers(global::System.Guid nftId)
            {
                // Explicit counterpart of ToggleAcceptOffers; its payload is a Boolean.
                var arguments = new object[] { nftId };
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Boolean>>) requestBuilder.BuildRestResultFuncForMethod("ToggleAcceptOffers", new Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.NFTService.Application.Contracts.INFTService.DeleteCollection(global::System.Guid collectionId)
            {
                // Explicit counterpart of DeleteCollection.
                var arguments = new object[] { collectionId };
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("DeleteCollection", new Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.NFTService.Application.Contracts.INFTService.AcceptOffer(global::System.Guid offerId)
            {
                // Explicit counterpart of AcceptOffer, which takes the offer id.
                var arguments = new object[] { offerId };
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("AcceptOffer", new Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>> global::Renvalin.Services.NFTService.Application.Contracts.INFTService.CreateOrUpdateNFTOfferAsync(global::Renvalin.Services.NFTService.Application.Contracts.Requests.CreateOrUpdateNFTOfferModel input)
            {
                // Explicit counterpart of CreateOrUpdateNFTOfferAsync, the last interface method.
                var arguments = new object[] { input };
                // Same lookup key and cast as the public version, so calls through the concrete
                // class and through INFTService send the same request.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>>) requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateNFTOfferAsync", new Type[] { typeof(global::Renvalin.Services.NFTService.Application.Contracts.Requests.CreateOrUpdateNFTOfferModel) })(Client, arguments);
            }
        }
    }
}
