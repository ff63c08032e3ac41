using Renvalin.Domain.Shared.Base;
using System;

namespace Renvalin.Services.NFTService.Application.Contracts.Responses
{
    /// <summary>
    /// Card-level summary of a collection, as GetCollectionsAsync lists it.
    /// </summary>
    public class CollectionListingModel : BaseEntityDto<Guid>
    {
        public CollectionListingModel(Guid id) : base(id)
        {

        }
    }
}
