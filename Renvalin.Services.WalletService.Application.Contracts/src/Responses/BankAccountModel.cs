/*
 * Carries one withdrawal bank account: bank and holder details, default flag, review status, and
 * country and currency as ids only; the constructor hands the id to the base DTO.
 */
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.WalletService.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

/// <summary>
/// A withdrawal bank account and its review status.
/// </summary>
public class BankAccountModel : BaseEntityDto<Guid>
{
    public BankAccountModel(Guid id) : base(id) { }

    public string BankName { get; set; }
    public string AccountHolderName { get; set; }
    public string IBAN { get; set; }
    public string SwiftCode { get; set; }
    public string BeneficiaryAddress { get; set; }
    public bool IsDefault { get; set; }
    public BankAccountStatusEnum Status { get; set; }
    public Guid CountryId { get; set; }
    public Guid CurrencyId { get; set; }
}
