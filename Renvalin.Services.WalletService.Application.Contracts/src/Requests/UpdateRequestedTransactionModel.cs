/*
 * Request body pairing an id with a RequestedTransactionStatusEnum value.
 */
using System;
using Renvalin.Services.WalletService.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Requests;
public class UpdateRequestedTransactionModel
{
    public Guid Id { get; set; }
    public RequestedTransactionStatusEnum Status { get; set; }
}
