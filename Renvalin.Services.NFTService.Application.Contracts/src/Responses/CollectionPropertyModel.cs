/*
 * Named property of a collection; the id is nullable, so a property can be sent without one.
 */
using Renvalin.Domain.Shared.Base;
using System;

namespace Renvalin.Services.NFTService.Application.Contracts.Responses
{
    public class CollectionPropertyModel : BaseEntityDto<Guid?>
    {
        public CollectionPropertyModel(Guid? id) : base(id)
        {

        }
        public string Name { get; set; }
    }
}
