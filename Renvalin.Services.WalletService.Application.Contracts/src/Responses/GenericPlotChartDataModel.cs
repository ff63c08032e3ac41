/*
 * One chart point that pairs a category label with a decimal amount.
 */
namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class GenericPlotChartDataModel
{
    public string Category { get; set; }
    public decimal Amount { get; set; }
}
