/*
 * Bundles one NFT's details with its listings, offers and activity events; none of the lists is
 * initialized here.
 */
using System.Collections.Generic;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.FanGateway.Contracts.NFT.Responses;

public class NFTDetailsResultDto
{
    public NFTDetailsDto NFT { get; set; }
    public List<NFTActivitySaleListingDto> Listings { get; set; }
    public List<NFTActivityOfferDto> Offers { get; set; }
    public List<NFTActivityEventDto> Events { get; set; }
}
