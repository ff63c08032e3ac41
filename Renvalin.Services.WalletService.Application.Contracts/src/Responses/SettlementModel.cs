/*
 * One settlement row: the id, profile, external reference, holder name, bank name and IBAN,
 * amount, status, dates and a failure reason.
 */
using Renvalin.Domain.Shared.Base;
using Renvalin.Domain.Shared;
using Renvalin.Services.WalletService.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class SettlementModel : IDto
{
    public Guid Id { get; set; }

    public Guid ProfileId { get; set; }

    public string ExternalReferenceId { get; set; }

    public string FullName { get; set; }

    public string BankName { get; set; }

    public decimal Amount { get; set; }

    public SettlementStatus Status { get; set; }

    public DateTime CreatedDate { get; set; }

    /// <summary>
    /// BusinessDate is kept as a string, while the created and modified dates are DateTime values.
    /// </summary>
    public string BusinessDate { get; set; }

    public DateTime? ModifiedDate { get; set; }

    public string FailureReason { get; set; }

    public string IBAN { get; set; }

    public long? Sequence { get; set; }
}
