/*
 * A sale listing of an NFT. Listed, ExpiryPeriod and CreatedDate are strings, unlike the DateTime
 * fields in the event and offer DTOs, so this class enforces no date format.
 */
using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.FanGateway.Contracts.NFT.Responses;

public class NFTActivitySaleListingDto : BaseEntityDto<Guid>
{
    public NFTActivitySaleListingDto(Guid id) : base(id)
    {
    }

    public decimal Amount { get; set; }
    public Guid CurrencyId { get; set; }
    public string CurrencyName { get; set; }
    public string Listed{ get; set; }
    public string ExpiryPeriod { get; set; }
    public string CreatorName { get; set; }

    public string CreatedDate { get; set; }
}
