/*
 * An income report for one post: the total MLZ received plus a PostIncomeModel each for
 * subscriptions, gifts, and post purchases with and without expiry.
 */
namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class PostIncomeReportModel
{
    public Guid PostId { get; set; }

    public decimal TotalMLZReceived { get; set; }
    public PostIncomeModel SubscriptionsIncome { get; set; }
    public PostIncomeModel GiftsIncome { get; set; }
    public PostIncomeModel PostPurchasesWithExpiryIncome { get; set; }
    public PostIncomeModel PostPurchasesWithoutExpiryIncome { get; set; }
}
