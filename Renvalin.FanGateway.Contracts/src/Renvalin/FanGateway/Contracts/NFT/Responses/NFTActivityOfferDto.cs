/*
 * An offer on an NFT, with amount, currency id and name, expiry and creator name. FloorDifference
 * is its own decimal field, and nothing in this class computes it from Amount.
 */
using System;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.WalletService.Domain.Shared;

namespace Renvalin.FanGateway.Contracts.NFT.Responses;

public class NFTActivityOfferDto : BaseEntityDto<Guid>
{
    public NFTActivityOfferDto(Guid id) : base(id)
    {
    }

    public decimal Amount { get; set; }
    public Guid CurrencyId { get; set; }
    public string CurrencyName { get; set; }
    public decimal FloorDifference { get; set; }
    public DateTime ExpiryDate { get; set; }
    public string CreatorName { get; set; }
}
