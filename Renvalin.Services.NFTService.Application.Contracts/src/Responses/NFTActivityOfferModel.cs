/*
 * Offer row for an NFT activity view: the amount with its currency id and name, the expiry, the
 * creator's name, and FloorDifference as a plain decimal.
 */
using Renvalin.Domain.Shared.Base;
using System;

namespace Renvalin.Services.NFTService.Application.Contracts.Responses
{
    public class NFTActivityOfferModel : BaseEntityDto<Guid>
    {
        public NFTActivityOfferModel(Guid id) : base(id)
        {

        }
        public decimal Amount { get; set; }
        public Guid CurrencyId { get; set; }
        public string CurrencyName { get; set; }
        public decimal FloorDifference { get; set; }
        public DateTime ExpiryDate { get; set; }
        public string CreatorName { get; set; }
    }
}
