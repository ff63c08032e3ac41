using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

/// <summary>
/// Paging request for settlements.
/// </summary>
public class SettlementsListInputModel : PagingDto<IDto>
{
}
