/*
 * Hashtag listing input: PagingDto's inherited members plus a free-text search term.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class GetHashtagsPagedModel : PagingDto<IDto>
{
    public string SearchTerm { get; set; }
}
