/*
 * Request body setting a BankAccountStatusEnum value for one bank account id.
 */
using System;
using Renvalin.Services.WalletService.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

public class UpdateBankAccountStatusInputModel
{
    public Guid BankAccountId { get; set; }
    public BankAccountStatusEnum Status { get; set; }
}
