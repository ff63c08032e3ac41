/*
 * One invitation reward transaction: its id, the invited user's nullable id and username, the
 * link, the date and the MLZ amount.
 */
namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class InvitationRewardTransactionModel
{
    public Guid TransactionId { get; set; }

    public Guid? InvitedUserId { get; set; }

    public string InvitedUserUsername { get; set; }

    public string Link { get; set; }

    public DateTime Date { get; set; }

    public decimal MLZAmount { get; set; }
}
