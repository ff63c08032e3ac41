using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.WalletService.Domain.Shared;

namespace Renvalin.FanGateway.Contracts.Wallet.Requests;

/// <summary>
/// Paged bank accounts of the caller, optionally of one status.
/// </summary>
public class BankAccountsListInputDto : PagingDto<IDto>
{
    public BankAccountStatusEnum? Status { get; set; }
}
