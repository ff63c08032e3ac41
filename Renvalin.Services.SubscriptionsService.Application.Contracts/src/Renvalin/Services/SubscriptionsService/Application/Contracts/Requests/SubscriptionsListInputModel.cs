using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.SubscriptionsService.Application.Contracts.Requests;

/// <summary>
/// Paged list of the caller's subscriptions.
/// </summary>
public class SubscriptionsListInputModel : PagingDto<IDto>
{
}
