/*
 * Payment status update with an optional payment id, intent and transaction identifiers, an Extras
 * object and a failure reason.
 */
using System;
using Renvalin.Services.WalletService.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Requests;
public class PaymentStatusInputModel {

    public PaymentStatusInputModel() {
    }
    public Guid? PaymentId { get; set; }  
    /// <summary>
    /// A raw int; no enum constrains its values here.
    /// </summary>
    public int Status { get; set; }
    public string PaymenIntent { get; set; }
    public Extras Extras { get; set; }
    public string TransactionIdentifier { get; set; }
    public string FailureReason { get; set; }
}
