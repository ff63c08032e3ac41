/*
 * Paged agency query built on PagingDto<IDto>, adding an optional SearchTerm that may be null.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.ProfileService.Application.Contracts.Requests;
public class GetAgenciesPagedModel : PagingDto<IDto>
{
    public string? SearchTerm { get; set; }
}
