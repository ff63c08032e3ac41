using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.FanGateway.Contracts.Wallet.Requests;

/// <summary>
/// Paged list of the profiles that bought the caller's content.
/// </summary>
public class ContentPurchaserListInputDto : PagingDto<IDto>
{
}
