/*
 * One chart entry that pairs a category with its decimal revenue.
 */
namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class IncomeChartDataModel
{
    public string Category { get; set; }
    public decimal Revenue { get; set; }
}
