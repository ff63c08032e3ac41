/*
 * Read model for a collection's detail view. It carries descriptive fields, image and logo URLs in
 * place of the file names the request sends, summary figures, and the collection's NFTs as
 * NFTListingModel items in AllNFTs.
 */
using Renvalin.Domain.Shared.Base;
using System;
using System.Collections.Generic;

namespace Renvalin.Services.NFTService.Application.Contracts.Responses
{
    public class CollectionDetailsModel : BaseEntityDto<Guid>
    {
        public CollectionDetailsModel(Guid id) : base(id)
        {

        }
        public string Name { get; set; }
        public string Description { get; set; }
        public List<CollectionPropertyModel> Properties { get; set; }
        public string WalletAddress { get; set; }
        public decimal? EarningPercentage { get; set; }
        public string Link { get; set; }
        public DateTime CreatedDate { get; set; }
        public string ImageUrl { get; set; }
        public string LogoImageUrl { get; set; }
        public string FirstCategoryName { get; set; }
        /// <summary>
        /// Nullable, so a volume can be reported as null rather than zero.
        /// </summary>
        public decimal? TotalVolumeInMilz { get; set; }
        public int ItemsCount { get; set; }
        public decimal ListedPercentage { get; set; }
        public List<NFTListingModel> AllNFTs { get; set; }
    }
}
