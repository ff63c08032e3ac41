/*
 * One payment row holding the payer's profile id, name, username and email, a Stripe URL, customer
 * id and payment intent, along with the amount, dates, status as text and as a number, and the
 * provider.
 */
using Renvalin.Domain.Shared;
using Renvalin.Services.WalletService.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class PaymentModel : IDto
{
    public Guid Id { get; set; }
    public Guid ProfileId { get; set; }
    public string FullName { get; set; }
    public string Username{ get; set; }
    public string Email { get; set; }
    public string StripeURL { get; set; }
    public string CustomerId { get; set; }
    public string Status { get; set; }
    public int StatusId { get; set; }
    public decimal Amount { get; set; }
    public DateTime CreatedDate { get; set; }
    public DateTime? ModifiedDate { get; set; }
    public string PaymentIntent { get; set; }
    public ProviderEnum Provider { get; set; }
}
