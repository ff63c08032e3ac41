using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.SubscriptionsService.Application.Contracts.Requests;

/// <summary>
/// Paged connection list of the profile given by ProfileId.
/// </summary>
public class UserConnectionListInputModel : PagingDto<IDto>
{
    public Guid ProfileId { get; set; }
}
