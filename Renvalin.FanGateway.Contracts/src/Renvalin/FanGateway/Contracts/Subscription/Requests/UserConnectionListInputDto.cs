using System;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.FanGateway.Contracts.Subscription.Requests;

/// <summary>
/// Paged connections of one profile.
/// </summary>
public class UserConnectionListInputDto : PagingDto<IDto>
{
    public Guid ProfileId { get; set; }
}
