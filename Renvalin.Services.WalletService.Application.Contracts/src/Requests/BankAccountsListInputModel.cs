/*
 * Paging request that adds two nullable values to PagingDto<IDto>, a profile id and a
 * BankAccountStatusEnum, where null leaves either unset.
 */
using System;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.WalletService.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

public class BankAccountsListInputModel: PagingDto<IDto> {
    public Guid? ProfileId { get; set; }
    public BankAccountStatusEnum? Status { get; set; }
}
