/*
 * Income from one country: its ISO code, name, total MLZ and percentage share.
 */
namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class CountryIncomeModel
{
    public string CountryIsoCode { get; set; }
    public string CountryName { get; set; }
    public decimal TotalMLZ { get; set; }
    public decimal Percentage { get; set; }
}
