/*
 * Revenue for one category: its chart entries, a percentage and the total MILZ revenue.
 */
namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class RevenueDetailsModel
{
    public List<IncomeChartDataModel> Revenues { get; set; }
    public decimal Percentage { get; set; }
    public decimal TotalMilzRevenues { get; set; }
}
