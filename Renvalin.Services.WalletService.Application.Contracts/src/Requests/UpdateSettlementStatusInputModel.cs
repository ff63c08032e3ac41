/*
 * Request body pairing an id with a SettlementStatus and a failure reason string that may be null.
 */
using System;
using Renvalin.Services.WalletService.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

public class UpdateSettlementStatusInputModel
{
    public Guid Id { get; set; }
    public SettlementStatus Status { get; set; }
    public string FailureReason { get; set; }
}
