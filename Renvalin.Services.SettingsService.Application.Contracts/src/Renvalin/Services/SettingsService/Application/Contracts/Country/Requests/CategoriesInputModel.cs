/*
 * Request holding an optional, nullable list of Guid ids.
 */
namespace Renvalin.Services.SettingsService.Application.Contracts.Country.Requests;

public class CategoriesInputModel
    {
        public List<Guid>? Ids { get; set; }
    }
