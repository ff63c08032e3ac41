/*
 * Income chart data with one RevenueDetailsModel for overall revenue and one each for gifts,
 * subscriptions, and post purchases with and without expiry, plus the grouping type.
 */
using Renvalin.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class DetailedIncomeChartDataModel
{
    public RevenueDetailsModel OverallRevenues { get; set; }
    public RevenueDetailsModel GiftsRevenues { get; set; }
    public RevenueDetailsModel SubscriptionsRevenues { get; set; }
    public RevenueDetailsModel PostPurchasesWithExpiryRevenues { get; set; }

    public RevenueDetailsModel PostPurchasesWithoutExpiryRevenues { get; set; }

    public ChartGroupingType GroupingType { get; set; }
}
