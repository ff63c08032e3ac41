/*
 * A points distribution with its batches, keyed by the base Guid. It holds the requested,
 * distributed and bypassed MILZ amounts, counts of transactions, batches and points, the batch
 * capacity, the status and the dates.
 */
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.WalletService.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class PointsDistributionModel : BaseEntityDto<Guid>
{
    public PointsDistributionModel(Guid id) : base(id) { }

    public double RequestedAmountMILZ { get; set; }

    /// <summary>
    /// This amount and ByPassedAmountMILZ are nullable, while RequestedAmountMILZ always has a
    /// value.
    /// </summary>
    public double? DistributedAmountMILZ { get; set; }

    public int TotalTransactions { get; set; }

    public int TotalBatches { get; set; }

    public int TotalPoints { get; set; }

    public DistributionStatus Status { get; set; }

    public int BatchCapacity { get; set; }

    public DateTime CreatedDate { get; set; }

    public DateTime? ModifiedDate { get; set; }

    public List<DistributionBatchModel> Batches { get; set; }

    public double? ByPassedAmountMILZ { get; set; }
}
