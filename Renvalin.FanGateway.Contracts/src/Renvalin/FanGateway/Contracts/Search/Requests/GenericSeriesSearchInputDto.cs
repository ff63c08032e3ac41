/*
 * Paged series search by a single term string.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.FanGateway.Contracts.Search.Requests;

public class GenericSeriesSearchInputDto : PagingDto<IDto>
{
    public string Term { get; set; }
}
