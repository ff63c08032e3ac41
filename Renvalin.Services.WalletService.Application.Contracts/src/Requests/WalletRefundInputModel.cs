/*
 * Request body identifying a payment only by its intent string.
 */
namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

public class WalletRefundInputModel
{
    public string PaymentIntent { get; set; }
}
