/*
 * Response with an available income balance, a projected income object and a currency code.
 */
using System.Diagnostics.CodeAnalysis;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

[SuppressMessage("ReSharper", "InconsistentNaming")]
public class WalletDetailsModel 
{
    public decimal AvailableIncomeBalance { get; set; }
    public ProjectedIncomeModel ProjectedIncome { get; set; }

    public string CurrencyCode { get; set; }
}
