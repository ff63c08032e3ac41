/*
 * One transaction in a distribution batch, keyed by the Guid passed to the BaseEntityDto
 * constructor. It names the receiving profile and holds the amount, points, country code, comment,
 * status and parent BatchId.
 */
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.WalletService.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses
{
    public class BatchTransactionModel : BaseEntityDto<Guid>
    {
        public BatchTransactionModel(Guid id) : base(id) { }

        public Guid ToProfileId { get; set; }

        public string ToProfileName { get; set; }

        public string ToProfileUsername { get; set; }

        /// <summary>
        /// Amount is a double here, while the payment and settlement models use decimal.
        /// </summary>
        public double Amount { get; set; }

        public int Points { get; set; }

        public string CountryIsoCode { get; set; }

        public string Comment { get; set; }

        public DistributionTransactionStatus Status { get; set; }

        public Guid BatchId { get; set; }

        public DateTime CreatedDate { get; set; }

        public Guid? ModifiedBy { get; set; }

        public DateTime? ModifiedDate { get; set; }
    }
}
