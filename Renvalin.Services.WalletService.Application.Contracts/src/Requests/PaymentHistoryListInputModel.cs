/*
 * Paging request adding a non-nullable payment id, which is Guid.Empty when unset.
 */
using System;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.WalletService.Domain.Shared;
using Refit;

namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

public class PaymentHistoryListInputModel : PagingDto<IDto>
{
    public Guid PaymentId { get; set; }
}
