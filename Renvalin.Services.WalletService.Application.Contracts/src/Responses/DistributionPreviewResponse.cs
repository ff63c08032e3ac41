/*
 * Binds a distribution preview response: ApiResponse wraps a record holding the amount to
 * distribute and per-country points rows, together with metadata that has an id, a privacy flag
 * and a creation time.
 */
using System.Text.Json.Serialization;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses
{
    public class ApiResponse
    {
        public DistributionRequest Record { get; set; }
        public Metadata Metadata { get; set; }
    }

    public class Metadata
    {
        public string Id { get; set; }
        public bool Private { get; set; }
        public DateTime CreatedAt { get; set; }
    }

    public class DistributionRequest
    {
        /// <summary>
        /// This total is an int, while each country row's Amount is a double.
        /// </summary>
        public int AmountToBeDistributed { get; set; }
        public List<CountryPointModel> Data { get; set; }
    }

    public class CountryPointModel
    {
        public Guid Id { get; set; }
        public System.String IsoCode { get; set; }
        public int Points { get; set; }
        public double Amount { get; set; }
    }
}
