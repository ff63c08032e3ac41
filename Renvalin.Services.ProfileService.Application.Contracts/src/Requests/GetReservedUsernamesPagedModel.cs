/*
 * Paged reserved-username query on PagingDto<IDto>, with an optional Username filter that may be
 * null.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.ProfileService.Application.Contracts.Requests;
public class GetReservedUsernamesPagedModel : PagingDto<IDto>
{
    public string? Username { get; set; }
}
