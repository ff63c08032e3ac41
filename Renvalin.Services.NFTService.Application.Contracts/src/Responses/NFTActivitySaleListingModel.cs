/*
 * Adds display fields to NFTSaleListingModel; Listed, ExpiryPeriod and CreatedDate are strings, so
 * they hold text rather than DateTime values.
 */
using System;

namespace Renvalin.Services.NFTService.Application.Contracts.Responses
{
    public class NFTActivitySaleListingModel : NFTSaleListingModel
    {
        public NFTActivitySaleListingModel(Guid id) : base(id)
        {

        }
        public string CurrencyName { get; set; }
        public string Listed { get; set; }
        public string ExpiryPeriod { get; set; }
        public string CreatorName { get; set; }
        public string CreatedDate { get; set; }
    }
}
