/*
 * Paged request for a list of gifters, with a free-text Search string added.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.FanGateway.Contracts.Gift.Requests;

public class GiftersListInputDto : PagingDto<IDto>
{
    public string Search { get; set; }
}
