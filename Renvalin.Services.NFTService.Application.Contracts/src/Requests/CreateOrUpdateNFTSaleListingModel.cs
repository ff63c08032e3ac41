/*
 * Holds the input for creating or changing a sale listing for an NFT, with Amount priced in the
 * currency CurrencyId and a listing window from StartDate to EndDate.
 */
using Renvalin.Domain.Shared.Base;
using System;

namespace Renvalin.Services.NFTService.Application.Contracts.Requests
{
    public class CreateOrUpdateNFTSaleListingModel : BaseEntityDto<Guid?>
    {
        public CreateOrUpdateNFTSaleListingModel(Guid? id) : base(id)
        {

        }
        public Guid NFTId { get; set; }
        public decimal Amount { get; set; }
        public Guid CurrencyId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
