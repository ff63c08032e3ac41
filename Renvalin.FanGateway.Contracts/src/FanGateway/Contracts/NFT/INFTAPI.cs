/*
 * Declares the Refit client for NFT endpoints: collection and NFT listings, NFT details by id, and
 * creating or updating an offer. Refit fills {nftId} from the parameter of the same name and
 * serializes the offer DTO as the POST body.
 */
using Renvalin.Domain.Shared.APIService;
using Renvalin.FanGateway.Contracts.NFT.Requests;
using Renvalin.FanGateway.Contracts.NFT.Responses;
using Refit;

namespace FanGateway.Contracts.NFT;

public interface INFTAPI : IAPIService
{
    [Get("/NFT/GetCollections")]
    Task<APIServiceResponse<IEnumerable<Renvalin.Services.NFTService.Application.Contracts.Responses.CollectionListingModel>>> GetFanCollectionsAsync();

    [Get("/NFT/GetNFTs")]
    Task<APIServiceResponse<IEnumerable<NFTListingDto>>> GetNFTsAsync();

    [Get("/NFT/GetNFTDetails/{nftId}")]
    Task<APIServiceResponse<NFTDetailsResultDto>> GetNFTDetailsAsync(Guid nftId);

    [Post("/NFT/CreateOrUpdateNFTOffer")]
    Task<APIServiceResponse<Guid>> CreateOrUpdateNFTOfferAsync(CreateOrUpdateNFTOfferDto input);
}
