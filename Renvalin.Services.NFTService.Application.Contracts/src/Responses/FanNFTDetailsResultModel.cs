/*
 * Bundles an NFT's details with its listings, offers and events; it has the same lists as
 * NFTActivityModel but no IsOwner flag.
 */
using System.Collections.Generic;

namespace Renvalin.Services.NFTService.Application.Contracts.Responses
{
    public class FanNFTDetailsResultModel
    {
        public NFTDetailsModel NFT { get; set; }
        public List<NFTActivitySaleListingModel> Listings { get; set; }
        public List<NFTActivityOfferModel> Offers { get; set; }
        public List<NFTActivityEventModel> Events { get; set; }
    }
}
