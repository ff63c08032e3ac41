/*
 * Wraps a paged SettlementModel list with a separate decimal total of successful amounts.
 */
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class SettlementsListResultModel
{
    public decimal TotalSuccessfulAmount { get; set; }
    public PagingResponseDto<SettlementModel> Data { get; set; }
}
