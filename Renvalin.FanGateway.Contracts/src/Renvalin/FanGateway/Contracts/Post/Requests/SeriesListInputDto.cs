/*
 * Paged request for the series that belong to one profile.
 */
using System;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.FanGateway.Contracts.Post.Requests;

public class SeriesListInputDto : PagingDto<IDto>
{
    public Guid ProfileId { get; set; }
}
