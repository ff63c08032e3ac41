using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

/// <summary>
/// Paging request for adjustment transactions.
/// </summary>
public class AdjustmentTransactionListInputModel : PagingDto<IDto>
{
}
