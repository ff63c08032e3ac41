/*
 * A projected income balance, with a year range given as two ints and an array of monthly incomes.
 */
namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class ProjectedIncomeModel
{
    public decimal ProjectedIncomeBalance { get; set; }

    public int FirstYearRange { get; set; }

    public int SecondYearRange { get; set; }

    public decimal[] MonthlyIncomes { get; set; }
}
