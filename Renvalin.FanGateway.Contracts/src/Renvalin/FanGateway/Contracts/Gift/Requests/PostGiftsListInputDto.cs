/*
 * Paged request for the gifts on one post, chosen by PostId and filtered by a Search string.
 */
using System;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.FanGateway.Contracts.Gift.Requests;

public class PostGiftsListInputDto : PagingDto<IDto>
{
    public string Search { get; set; }
    public Guid PostId { get; set; }
}
