/*
 * Request holding an optional, nullable list of ISO code strings.
 */
namespace Renvalin.Services.SettingsService.Application.Contracts.Country.Requests;

public class CountriesInputModel
    {
        public List<string>? IsoCodes { get; set; }
    }
