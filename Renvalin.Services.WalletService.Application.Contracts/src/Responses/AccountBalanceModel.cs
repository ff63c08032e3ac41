/*
 * The balance of one account, named by Id and Name; AdjustmentListResultModel returns a list of
 * these.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.WalletService.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class AccountBalanceModel
{
    public Guid Id { get; set; }

    public string Name { get; set; }

    public decimal Balance { get; set; }
}
