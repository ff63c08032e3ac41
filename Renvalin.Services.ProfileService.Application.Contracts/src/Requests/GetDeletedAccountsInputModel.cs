/*
 * Paged query for deleted accounts, adding an optional, nullable SearchTerm on top of
 * PagingDto<IDto>.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.ProfileService.Application.Contracts.Requests
{
    public class GetDeletedAccountsInputModel : PagingDto<IDto>
    {
        public string? SearchTerm { get; set; }
    }
}
