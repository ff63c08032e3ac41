/*
 * Request body with a product id, a decimal amount and a raw integer provider code.
 */
namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

public class InAppPaymentSessionInputModel
{
    public string ProductId { get; set; }
    public decimal Amount { get; set; }
    public int Provider { get; set; }
}
