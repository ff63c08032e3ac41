/*
 * Response item that pairs a category id, passed to the base DTO, with its display name.
 */
using Renvalin.Domain.Shared.Base;
using System;

namespace Renvalin.Services.NFTService.Application.Contracts.Responses
{
    public class CollectionCategoryModel : BaseEntityDto<Guid>
    {
        public CollectionCategoryModel(Guid id) : base(id)
        {

        }
        public string Name { get; set; }
    }
}
