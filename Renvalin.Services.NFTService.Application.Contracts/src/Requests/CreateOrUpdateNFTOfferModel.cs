/*
 * Holds the input for placing or changing an offer on an NFT, with Amount priced in the currency
 * CurrencyId and lasting until ExpiryDate.
 */
using Renvalin.Domain.Shared.Base;
using System;

namespace Renvalin.Services.NFTService.Application.Contracts.Requests
{
    public class CreateOrUpdateNFTOfferModel : BaseEntityDto<Guid?>
    {
        public CreateOrUpdateNFTOfferModel(Guid? id) : base(id)
        {

        }
        public Guid NFTId { get; set; }
        public decimal Amount { get; set; }
        public Guid CurrencyId { get; set; }
        public DateTime ExpiryDate { get; set; }
    }
}
