/*
 * Summarises a distribution split into a GCC pool and a Dev pool, with dollar values derived from
 * MILZ amounts at a fixed rate of 0.09. Each PoolDistributionModel keeps the net MILZ amount it
 * was built with and reports its TotalAmountMILZ as a percentage of that net amount.
 */
using System.Text.Json.Serialization;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses
{
    public class DistributionModel
    {
        public double NetAmountDistributedMILZ { get; set; }

        public double NetAmountMILZ { get; set; }

        /// <summary>
        /// This value is computed on read and not stored; for example, 1,000 MILZ gives 90 dollars.
        /// </summary>
        public double NetAmountDollar => NetAmountMILZ * 0.09;

        public PoolDistributionModel GCCPool { get; set; } = new PoolDistributionModel(0);

        public PoolDistributionModel DevPool { get; set; } = new PoolDistributionModel(0);

        public int TotalTransactions { get; set; }

        public decimal TotalBatches { get; set; }
    }

    public class PoolDistributionModel
    {
        private double _netAmountMILZ;

        public double NetAmountMILZ
        {
            get { return _netAmountMILZ; }
            set { _netAmountMILZ = value; }
        }

        public List<PoolDistributionTransactionSummaryModel> TransactionSummaries { get; set; } = new List<PoolDistributionTransactionSummaryModel>();

        /// <summary>
        /// System.Text.Json builds the pool through this constructor, matching the netAmountMILZ
        /// parameter to the NetAmountMILZ property by name.
        /// </summary>
        [JsonConstructor]
        public PoolDistributionModel(double netAmountMILZ)
        {
            _netAmountMILZ = netAmountMILZ;
        }

        public string Name { get; set; }

        public double TotalAmountMILZ { get; set; }

        public double AmountDollar => TotalAmountMILZ * 0.09;

        /// <summary>
        /// A zero or negative net amount gives 0 rather than dividing by it; for example, a total
        /// of 250 over a net of 1,000 gives 25.
        /// </summary>
        public double PoolPercentage => _netAmountMILZ > 0 ? (TotalAmountMILZ / _netAmountMILZ) * 100 : 0;

        public int TotalTransactions { get; set; }
    }

    public class PoolDistributionTransactionSummaryModel
    {
        public int TotalTransactions { get; set; }

        public double TotalAmountMILZ { get; set; }
    }
}
