/*
 * One row of an adjustment request list: the request id, status, amount, requester and modifier
 * names with their dates, and an optional account.
 */
using Renvalin.Domain.Shared;
using Renvalin.Services.WalletService.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class AdjustmentRequestListResultModel : IDto
{
    public Guid RequestId { get; set; }

    public RequestedTransactionStatusEnum Status { get; set; }

    public string RequesterName { get; set; }

    public string ModifierName { get; set; }

    public DateTime RequestedDate { get; set; }

    /// <summary>
    /// ModifiedDate and AccountId are nullable, so a row can come back without either.
    /// </summary>
    public DateTime? ModifiedDate { get; set; }

    public decimal Amount { get; set; }

    public Guid? AccountId { get; set; }

    public string AccountName { get; set; }
}
