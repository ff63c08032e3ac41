using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

/// <summary>
/// Paging request for top-up payments.
/// </summary>
public class PaymentsListInputModel : PagingDto<IDto>
{
}
