/*
 * Request body holding only an integer amount.
 */
namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

public class PaymentSessionInputModel
{
    public int Amount { get; set; }
}
