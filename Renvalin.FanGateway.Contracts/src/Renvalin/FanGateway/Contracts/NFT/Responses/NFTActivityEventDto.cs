/*
 * One entry in an NFT's activity history. Price and CurrencyId are nullable, so an event can carry
 * no price, and profiles appear here only as names.
 */
using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.FanGateway.Contracts.NFT.Responses;

public class NFTActivityEventDto : BaseEntityDto<Guid>
{
    public NFTActivityEventDto(Guid id) : base(id)
    {
    }

    public string EventType { get; set; }
    public decimal? Price { get; set; }
    public Guid? CurrencyId { get; set; }
    public string FromProfileName { get; set; }
    public string ToProfileName { get; set; }
    public DateTime CreatedDate { get; set; }
}
