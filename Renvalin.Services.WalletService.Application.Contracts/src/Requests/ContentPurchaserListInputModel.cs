/*
 * Paging request that extends PagingDto<IDto> with one free-text Search string, which may be null.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

public class ContentPurchaserListInputModel : PagingDto<IDto>
{
    public string Search { get; set; }
}
