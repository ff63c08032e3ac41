/*
 * Request to create or update an NFT offer; its id is a nullable Guid handed straight to the base
 * constructor.
 */
using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.FanGateway.Contracts.NFT.Requests;

public class CreateOrUpdateNFTOfferDto : BaseEntityDto<Guid?>
{
    public CreateOrUpdateNFTOfferDto(Guid? id):base(id)
    {
    }

    public Guid NFTId { get; set; }
    public decimal Amount { get; set; }
    public Guid CurrencyId { get; set; }
    public DateTime ExpiryDate { get; set; }
}
