/*
 * Carries a bank account to save. The base id type is a nullable Guid, so one request shape serves
 * with or without an existing id. Country and currency are sent as ids.
 */
using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.FanGateway.Contracts.Wallet.Requests;

/// <summary>
/// A bank account to add (null id) or change.
/// </summary>
public class CreateOrUpdateBankAccountInputDto : BaseEntityDto<Guid?>
{
    public CreateOrUpdateBankAccountInputDto(Guid? id) : base(id)
    {
    }

    public string BankName { get; set; }
    public string AccountHolderName { get; set; }
    public string IBAN { get; set; }
    public string SwiftCode { get; set; }
    public string BeneficiaryAddress { get; set; }
    public bool IsDefault { get; set; }
    public Guid CountryId { get; set; }
    public Guid CurrencyId { get; set; }
}
