using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.FanGateway.Contracts.Subscription.Requests;

/// <summary>
/// Paged subscriptions of the caller.
/// </summary>
public class SubscriptionsListInputDto : PagingDto<IDto>
{
}
