/*
 * Paged post search by term, narrowed to one PostContentType value.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.FanGateway.Contracts.Search.Requests;

public class GenericPostSearchInputDto : PagingDto<IDto>
{
    public string Term { get; set; }
    public PostContentType ContentType { get; set; }
}
