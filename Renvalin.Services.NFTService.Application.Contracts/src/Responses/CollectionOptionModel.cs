/*
 * Id and name of one collection, used as an entry in NFTModel.AvailableCollections.
 */
using Renvalin.Domain.Shared.Base;
using System;

namespace Renvalin.Services.NFTService.Application.Contracts.Responses
{
    public class CollectionOptionModel : BaseEntityDto<Guid>
    {
        public CollectionOptionModel(Guid id) : base(id)
        {

        }
        public string Name { get; set; }
    }
}
