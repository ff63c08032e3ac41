/*
 * One entry in an NFT's event history. EventType is free text, and Price and CurrencyId are
 * nullable, so an event can leave both empty.
 */
using Renvalin.Domain.Shared.Base;
using System;

namespace Renvalin.Services.NFTService.Application.Contracts.Responses
{
    public class NFTActivityEventModel : BaseEntityDto<Guid>
    {
        public NFTActivityEventModel(Guid id) : base(id)
        {

        }
        public string EventType { get; set; }
        public decimal? Price { get; set; }
        public Guid? CurrencyId { get; set; }
        public string FromProfileName { get; set; }
        public string ToProfileName { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
