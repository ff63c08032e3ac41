/*
 * Paging request for top-up packages that adds no fields to PagingDto<IDto>.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Renvalin.Domain.Shared.ServiceIdentitiy;

namespace Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.Requests;
public class GetAllTopUpPackagesModel : PagingDto<IDto>
{
}
