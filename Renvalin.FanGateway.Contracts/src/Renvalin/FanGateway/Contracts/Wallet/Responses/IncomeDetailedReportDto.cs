/*
 * Holds two decimal totals, TotalMLZReceived and TotalUSDReceived, and one IncomeModel each for
 * gifts, post purchases and subscriptions.
 */
using Renvalin.Services.WalletService.Application.Contracts.Responses;

namespace Renvalin.FanGateway.Contracts.Wallet.Responses;

/// <summary>
/// The creator's income totals, split by source.
/// </summary>
public class IncomeDetailedReportDto
{
    public decimal TotalMLZReceived { get; set; }
    public decimal TotalUSDReceived { get; set; }
    public IncomeModel GiftsIncome { get; set; }
    public IncomeModel PostPurchasesIncome { get; set; }
    public IncomeModel SubscriptionsIncome { get; set; }
}
