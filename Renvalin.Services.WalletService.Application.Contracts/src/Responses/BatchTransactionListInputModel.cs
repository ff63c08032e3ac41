/*
 * Paging input for batch transactions, with a nullable transaction Status that a request may leave
 * unset.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.WalletService.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses
{
    public class BatchTransactionListInputModel : PagingDto<IDto>
    {
        public DistributionTransactionStatus? Status { get; set; }
    }
}
