/*
 * A detailed income report: MLZ and USD totals plus one IncomeModel each for gifts, post
 * purchases, post purchases with expiry, subscriptions and invitation rewards.
 */
namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class IncomeDetailedReportModel
{
    public decimal TotalMLZReceived { get; set; }
    public decimal TotalUSDReceived { get; set; }
    public IncomeModel GiftsIncome { get; set; }
    public IncomeModel PostPurchasesIncome { get; set; }
    public IncomeModel PostPurchasesWithExpiryIncome { get; set; }
    public IncomeModel SubscriptionsIncome { get; set; }
    public IncomeModel InvitationRewardIncome { get; set; }
}

/// <summary>
/// Each IncomeModel holds one income kind's percentage, its MLZ and USD amounts, and a list of int
/// items.
/// </summary>
public class IncomeModel
{
    public string Name { get; set; }
    public decimal Percentage { get; set; }
    public decimal MLZAmount { get; set; }
    public decimal USDAmount { get; set; }
    public List<int> Items { get; set; }
}
