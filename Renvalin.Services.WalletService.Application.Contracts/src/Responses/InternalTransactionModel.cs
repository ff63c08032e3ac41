/*
 * The ids of a primary transaction and of an optional fees transaction.
 */
namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class InternalTransactionModel
{
    public Guid PrimaryTransactionId { get; set; }

    public Guid? FeesTransactionId { get; set; }
}
