/*
 * Holds the input for creating or changing an NFT, and the nullable id is handed to the base DTO
 * constructor. Name and Description carry MaxLength limits for DataAnnotations validation.
 */
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.NFTService.Application.Contracts.Responses;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Renvalin.Services.NFTService.Application.Contracts.Requests
{
    public class CreateOrUpdateNFTModel : BaseEntityDto<Guid?>
    {
        public CreateOrUpdateNFTModel(Guid? id) : base(id)
        {

        }
        [MaxLength(50)]
        public string Name { get; set; }
        [MaxLength(500)]
        public string Description { get; set; }
        public List<string> Utilities { get; set; }
        public Guid? CollectionId { get; set; }
        public List<NFTPropertyModel> Properties { get; set; }
        /// <summary>
        /// Nullable, unlike NFTModel.NumberOfCopies, so a count that is left out stays null.
        /// </summary>
        public int? NumberOfCopies { get; set; }
        public string Link { get; set; }
        public string FileName { get; set; }
    }
}
