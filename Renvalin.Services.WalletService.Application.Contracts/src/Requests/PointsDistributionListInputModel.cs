/*
 * Paging request adding an optional DistributionStatus; null leaves it unset.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.WalletService.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

public class PointsDistributionListInputModel : PagingDto<IDto>
{
    public DistributionStatus? Status { get; set; }
}
