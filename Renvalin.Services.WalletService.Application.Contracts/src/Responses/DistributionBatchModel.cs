/*
 * One batch of a points distribution, keyed by the base Guid. It holds the batch number, points,
 * amount and transaction count, the batch's own status, a DistributionStatus for the points
 * distribution, and its created and modified dates.
 */
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.WalletService.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class DistributionBatchModel : BaseEntityDto<Guid>
{
    public DistributionBatchModel(Guid id) : base(id) { }

    public int Points { get; set; }

    public double Amount { get; set; }

    public int BatchNumber { get; set; }

    public int TotalTransactions { get; set; }

    public DistributionBatchStatus Status { get; set; }

    public DistributionStatus PointsDistributionStatus { get; set; }

    public DateTime CreatedDate { get; set; }

    public DateTime? ModifiedDate { get; set; }
}
