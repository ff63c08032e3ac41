/*
 * Holds the input for creating or changing a collection, and the nullable id goes straight to the
 * base DTO constructor. Name and Description carry MaxLength limits that take effect only when
 * DataAnnotations validation runs.
 */
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.NFTService.Application.Contracts.Responses;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Renvalin.Services.NFTService.Application.Contracts.Requests
{
    public class CreateOrUpdateCollectionModel : BaseEntityDto<Guid?>
    {
        public CreateOrUpdateCollectionModel(Guid? id) : base(id)
        {

        }
        [MaxLength(50)]
        public string Name { get; set; }
        [MaxLength(500)]
        public string Description { get; set; }
        public List<CollectionPropertyModel> Properties { get; set; }
        public string WalletAddress { get; set; }
        /// <summary>
        /// Nullable, so a percentage that is left out stays null rather than becoming zero.
        /// </summary>
        public decimal? EarningPercentage { get; set; }
        public string Link { get; set; }
        public List<Guid> CategoryIds { get; set; }
        public string ImageName { get; set; }
        public string LogoImageName { get; set; }
    }
}
