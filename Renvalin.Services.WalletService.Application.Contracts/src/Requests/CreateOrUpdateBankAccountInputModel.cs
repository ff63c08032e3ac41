/*
 * Bank account payload built on BaseEntityDto<Guid?>; its only constructor hands the id, which may
 * be null, to the base, so every instance is created with an id argument.
 */
using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

public class CreateOrUpdateBankAccountInputModel : BaseEntityDto<Guid?> {

     public CreateOrUpdateBankAccountInputModel(Guid? id) : base(id)
    {
    }

    public string BankName { get; set; }
    public string AccountHolderName { get; set; }
    public string IBAN { get; set; }
    public string SwiftCode { get; set; }
    public string BeneficiaryAddress { get; set; }
    public bool IsDefault { get; set; }
    /// <summary>
    /// Non-nullable, so an unset CountryId or CurrencyId is Guid.Empty rather than null.
    /// </summary>
    public Guid CountryId { get; set; }
    public Guid CurrencyId { get; set; }
}
