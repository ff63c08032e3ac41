/*
 * An income report that holds total revenue and a list of per-country income rows.
 */
namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class CountriesIncomeReportModel
{
    public decimal TotalRevenue { get; set; }
    public List<CountryIncomeModel> TopCountriesIncome { get; set; }
}
