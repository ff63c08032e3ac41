/*
 * Compact NFT card for lists: name, collection id and name, file URL and type, an optional price
 * and two flags. FanNFTListingModel extends it, and CollectionDetailsModel lists it in AllNFTs.
 */
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.NFTService.Domain.Shared;
using System;

namespace Renvalin.Services.NFTService.Application.Contracts.Responses
{
    public class NFTListingModel : BaseEntityDto<Guid>
    {
        public NFTListingModel(Guid id) : base(id)
        {

        }
        public string Name { get; set; }
        public Guid CollectionId { get; set; }
        public string CollectionName { get; set; }
        public string FileUrl { get; set; }
        public NFTFileType FileType { get; set; }
        public decimal? PriceInMilz { get; set; }
        public bool HasPower { get; set; }
        public bool HasUtility { get; set; }
    }
}
