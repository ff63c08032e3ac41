/*
 * Declares the NFT service's HTTP endpoints for Refit. Each attribute fixes the verb and relative
 * path, and a {…} segment is filled from the Guid argument of the same name. Every reply is
 * deserialized into APIServiceResponse around a model, list, Guid, bool or IDto. Collections,
 * NFTs, sale listings and offers each sit under their own route prefix, and separate Fan routes
 * return fan-side models.
 */
using Refit;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Services.NFTService.Application.Contracts.Requests;
using Renvalin.Services.NFTService.Application.Contracts.Responses;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Renvalin.Services.NFTService.Application.Contracts
{
    /// <summary>
    /// Client contract for the NFT service, as its committed Refit client implements it. Route
    /// placeholders carry the parameter names.
    /// </summary>
    public interface INFTService
    {
        /// <summary>
        /// This POST has no placeholder to bind, so its single model is sent as the JSON request
        /// body.
        /// </summary>
        [Post("/Collections/CreateOrUpdate")]
        Task<APIServiceResponse<CreateOrUpdateCollectionResultModel>> CreateOrUpdateCollectionAsync(CreateOrUpdateCollectionModel input);

        /// <summary>
        /// Refit fills {collectionId} from the parameter with that name, so renaming only one of
        /// the two breaks the binding.
        /// </summary>
        [Get("/Collections/{collectionId}")]
        Task<APIServiceResponse<CollectionModel>> GetCollectionAsync(Guid collectionId);

        [Get("/Collections/Details/{collectionId}")]
        Task<APIServiceResponse<CollectionDetailsModel>> GetCollectionDetailsAsync(Guid collectionId);

        [Get("/Collections")]
        Task<APIServiceResponse<IEnumerable<CollectionListingModel>>> GetCollectionsAsync();

        [Post("/NFTs/CreateOrUpdate")]
        Task<APIServiceResponse<CreateOrUpdateNFTResultModel>> CreateOrUpdateNFTAsync(CreateOrUpdateNFTModel input);

        [Get("/NFTs/{nftId}")]
        Task<APIServiceResponse<NFTModel>> GetNFTAsync(Guid nftId);

        [Get("/NFTs/Details/{nftId}")]
        Task<APIServiceResponse<NFTDetailsModel>> GetNFTDetailsAsync(Guid nftId);

        /// <summary>
        /// Although it is declared among the NFT calls, this route sits under the Collections
        /// prefix and takes a collection id.
        /// </summary>
        [Get("/Collections/Properties/{collectionId}")]
        Task<APIServiceResponse<IEnumerable<CollectionPropertyModel>>> GetCollectionProperties(Guid collectionId);

        [Get("/NFTs")]
        Task<APIServiceResponse<IEnumerable<NFTListingModel>>> GetNFTsAsync();

        /// <summary>
        /// The reply wraps only a Guid, whereas the collection and NFT upserts return result
        /// models.
        /// </summary>
        [Post("/NFTSaleListings/CreateOrUpdate")]
        Task<APIServiceResponse<Guid>> CreateOrUpdateNFTSaleListingAsync(CreateOrUpdateNFTSaleListingModel input);

        [Get("/NFTSaleListings/{listingId}")]
        Task<APIServiceResponse<NFTSaleListingModel>> GetNFTSaleListingAsync(Guid listingId);

        [Get("/NFTs/Activities/{nftId}")]
        Task<APIServiceResponse<NFTActivityModel>> GetNFTActivitiesAsync(Guid nftId);

        [Get("/NFTs/Fan")]
        Task<APIServiceResponse<IEnumerable<FanNFTListingModel>>> GetFanNFTsAsync();

        [Get("/Collections/Fan")]
        Task<APIServiceResponse<IEnumerable<FanCollectionListingModel>>> GetFanCollectionsAsync();

        [Get("/NFTs/FanDetails/{nftId}")]
        Task<APIServiceResponse<FanNFTDetailsResultModel>> GetFanNFTDetailsAsync(Guid nftId);

        /// <summary>
        /// The parameter is named nftId, as in the committed client.
        /// </summary>
        [Delete("/NFTSaleListings/{nftId}")]
        Task<APIServiceResponse<IDto>> DeleteSaleListing(Guid nftId);

        /// <summary>
        /// The id goes only in the path, so this POST sends no body; the reply wraps a bool.
        /// </summary>
        [Post("/NFTs/ToggleAcceptOffers/{nftId}")]
        Task<APIServiceResponse<bool>> ToggleAcceptOffers(Guid nftId);

        [Delete("/Collections/{collectionId}")]
        Task<APIServiceResponse<IDto>> DeleteCollection(Guid collectionId);

        /// <summary>
        /// Accepting an offer is likewise a POST with no body, keyed by the offer id in the path.
        /// </summary>
        [Post("/NFTOffers/Accept/{offerId}")]
        Task<APIServiceResponse<IDto>> AcceptOffer(Guid offerId);

        [Post("/NFTOffers/CreateOrUpdate")]
        Task<APIServiceResponse<Guid>> CreateOrUpdateNFTOfferAsync(CreateOrUpdateNFTOfferModel input);
    }
}
