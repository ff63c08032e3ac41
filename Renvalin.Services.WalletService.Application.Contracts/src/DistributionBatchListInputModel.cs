/*
 * Paging input for listing distribution batches, with a nullable Status that a request may leave
 * unset.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.WalletService.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts
{
    public class DistributionBatchListInputModel : PagingDto<IDto>
    {
        public DistributionBatchStatus? Status { get; set; }
    }
}
