/*
 * Response pairing a paged TransactionHistoryModel list with separate received and sent decimal
 * totals.
 */
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class TransactionHistoryWithAmountsModel
{
    public PagingResponseDto<TransactionHistoryModel> TransactionsResult { get; set; }
    public decimal ReceivedAmount { get; set; }
    public decimal SentAmount { get; set; }
}
