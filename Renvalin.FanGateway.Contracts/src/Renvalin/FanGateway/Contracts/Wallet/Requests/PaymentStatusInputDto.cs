using System;
using Renvalin.FanGateway.Contracts.Enums;

namespace Renvalin.FanGateway.Contracts.Wallet.Requests;

/// <summary>
/// Reports how the store purchase of a payment session went.
/// </summary>
public class PaymentStatusInputDto
{
    public Guid? PaymentId { get; set; }
    public PaymentStatus Status { get; set; }
    public string TransactionIdentifier { get; set; }
    public string FailureReason { get; set; }
}
