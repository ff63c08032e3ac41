/*
 * Full detail view of one NFT. It carries the NFT's own fields, its collection's name, description
 * and logo, the file type and URL, price data, view, like and owner counters, and sale and offer
 * flags.
 */
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.NFTService.Domain.Shared;
using System;
using System.Collections.Generic;

namespace Renvalin.Services.NFTService.Application.Contracts.Responses
{
    public class NFTDetailsModel : BaseEntityDto<Guid>
    {
        public NFTDetailsModel(Guid id) : base(id)
        {

        }
        public string Name { get; set; }
        public string Description { get; set; }
        public List<string> Utilities { get; set; }
        public Guid CollectionId { get; set; }
        public string CollectionName { get; set; }
        public string CollectionDescription { get; set; }
        public string CollectionLogoUrl { get; set; }
        public List<NFTPropertyModel> Properties { get; set; }
        /// <summary>
        /// Plain int, unlike the request model's int?, so an unset copy count reads as zero.
        /// </summary>
        public int NumberOfCopies { get; set; }
        public string Link { get; set; }
        public DateTime CreatedDate { get; set; }
        public NFTFileType FileType { get; set; }
        public string FileUrl { get; set; }
        /// <summary>
        /// Nullable, as is PriceEndDate, so the price and its end date can each be null on their
        /// own.
        /// </summary>
        public decimal? PriceInMilz { get; set; }
        public DateTime? PriceEndDate { get; set; }
        public string OwnerName { get; set; }
        public int NumberOfViews { get; set; }
        public int NumberOfLikes { get; set; }
        public int NumberOfOwners { get; set; }
        public string Category { get; set; }
        public string CreatorName { get; set; }
        public bool HasSaleListing { get; set; }
        public Guid? LastSaleListingId { get; set; }
        public bool AcceptOffers { get; set; }
    }
}
