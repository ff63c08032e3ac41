/*
 * A payment list response: one page of PaymentModel rows plus decimal totals for pending, posted
 * and cancelled amounts.
 */
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class PaymentsListResultModel
{
    public decimal TotalPendingAmount { get; set; }

    public decimal TotalPostedAmount { get; set; }

    public decimal TotalCancelledAmount { get; set; }

    public PagingResponseDto<PaymentModel> Payments { get; set; }
    
}
