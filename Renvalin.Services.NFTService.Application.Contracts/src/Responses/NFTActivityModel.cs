/*
 * Activity lists for one NFT, its sale listings, offers and events, plus an IsOwner flag.
 */
using System.Collections.Generic;

namespace Renvalin.Services.NFTService.Application.Contracts.Responses
{
    public class NFTActivityModel
    {
        public bool IsOwner { get; set; }
        public List<NFTActivitySaleListingModel> Listings { get; set; }
        public List<NFTActivityOfferModel> Offers { get; set; }
        public List<NFTActivityEventModel> Events { get; set; }
    }
}
