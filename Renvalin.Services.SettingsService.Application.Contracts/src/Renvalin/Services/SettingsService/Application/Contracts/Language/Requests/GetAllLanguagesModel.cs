/*
 * Paging request for languages adding a FetchAll flag, false unless set.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Renvalin.Domain.Shared.ServiceIdentitiy;

namespace Renvalin.Services.SettingsService.Application.Contracts.Language.Requests;

public class GetAllLanguagesModel : PagingDto<IDto>
{
    public bool FetchAll { get; set; } 
}
