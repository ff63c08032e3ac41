/*
 * One country entry of the top-locations chart: its name and percentage share.
 */
namespace Renvalin.Services.ProfileService.Application.Contracts.Responses;

public class TopLocationsChartCountryModel
{
    public string CountryName { get; set; }
    public decimal Percentage { get; set; }
}
