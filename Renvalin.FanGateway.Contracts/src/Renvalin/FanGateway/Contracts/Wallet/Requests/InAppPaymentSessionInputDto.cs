using Renvalin.FanGateway.Contracts.Enums;

namespace Renvalin.FanGateway.Contracts.Wallet.Requests;

/// <summary>
/// Opens a payment session for a store product before the purchase is made.
/// </summary>
public class InAppPaymentSessionInputDto
{
    public string ProductId { get; set; }
    public decimal Amount { get; set; }
    public Provider Provider { get; set; }
}
