/*
 * Sale listing of an NFT, with a required id, Amount in the currency CurrencyId and a window from
 * StartDate to EndDate. NFTActivitySaleListingModel extends it.
 */
using Renvalin.Domain.Shared.Base;
using System;

namespace Renvalin.Services.NFTService.Application.Contracts.Responses
{
    public class NFTSaleListingModel : BaseEntityDto<Guid>
    {
        public NFTSaleListingModel(Guid id) : base(id)
        {

        }
        public decimal Amount { get; set; }
        public Guid CurrencyId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
