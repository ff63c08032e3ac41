/*
 * Editable view of a collection. It holds the stored values and ProfileId, the selected
 * CategoryIds, and AvailableCategories, the category list sent alongside them.
 */
using Renvalin.Domain.Shared.Base;
using System;
using System.Collections.Generic;

namespace Renvalin.Services.NFTService.Application.Contracts.Responses
{
    public class CollectionModel : BaseEntityDto<Guid?>
    {
        public CollectionModel(Guid? id) : base(id)
        {

        }
        public Guid ProfileId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public List<CollectionPropertyModel> Properties { get; set; }
        public string WalletAddress { get; set; }
        public decimal? EarningPercentage { get; set; }
        public string Link { get; set; }
        public DateTime CreatedDate { get; set; }
        public string ImageUrl { get; set; }
        public string LogoImageUrl { get; set; }
        public List<Guid> CategoryIds { get; set; }
        public List<CollectionCategoryModel> AvailableCategories { get; set; }
    }
}
