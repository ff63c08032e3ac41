/*
 * Earning chart data by country: the total MLZ received and a list of FinancialItemModel entries,
 * each a name with an amount and percentage.
 */
namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class EarningCountryChartDataModel
{
    public decimal TotalMLZReceived { get; set; }
    public List<FinancialItemModel> Countries { get; set; }
}

public class FinancialItemModel
{
    public string Name { get; set; }
    public decimal Amount { get; set; }
    public decimal Percentage { get; set; }
}
