/*
 * Raw webhook JSON and signature; Stripe verification needs the body unmodified.
 */
namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

public class StripeWebhookInputModel {
    public string Json { get; set; }
    public string Signature { get; set; }
}
