/*
 * Declares the Refit contract for feature flags and app settings: lookups by version, by key, and
 * by version together with user name and device, plus an update by key that answers with a
 * nullable Guid.
 */
using Renvalin.Domain.Shared.APIService;
using Renvalin.Services.SettingsService.Application.Contracts.FeatureManagement.Requests;
using Renvalin.Services.SettingsService.Application.Contracts.FeatureManagement.Responses;
using Refit;

namespace Renvalin.Services.SettingsService.Application.Contracts.FeatureManagement;

public interface IFeatureManagementService
{
    [Get("/FeatureManagement/AppSettings/{version}")]
    Task<APIServiceResponse<AppSettingsModel>> GetAppSettingsByVersionAsync(string version);
    
    [Get("/FeatureManagement/CustomAppSettings/{version}")]
    Task<APIServiceResponse<Dictionary<string,AppSettingsModel>>> GetCustomAppSettingsByVersionAsync(string version);
    
    /// <summary>
    /// The key fills the path. username is added as a query parameter only when it is not null,
    /// because Refit leaves null query values out.
    /// </summary>
    [Get("/FeatureManagement/{key}")]
    Task<APIServiceResponse<FeatureModel>> GetFeatureByKeyAsync(string key, string? username = null);
    
    [Post("/FeatureManagement/UpdateFeatureByKey")]
    Task<APIServiceResponse<Guid?>> UpdateFeatureByKeyAsync(CreateOrUpdateFeautureModel input);
    
    /// <summary>
    /// Version, Username and DeviceId are sent as query parameters named exactly as the parameters,
    /// capitals included.
    /// </summary>
    [Get("/FeatureManagement/GetUserOrDefaultAppSettings")]
    Task<APIServiceResponse<AppSettingsModel>> GetUserOrDefaultAppSettingsAsync(string Version, string Username, string DeviceId);
   
    /// <summary>
    /// Both values go in the query string, and usernamesCsv is sent as one string value.
    /// </summary>
    [Get("/FeatureManagement/GetUserOrDefaultAppSettingsPerUsernames")]
    Task<APIServiceResponse<Dictionary<string, AppSettingsModel>>> GetUserOrDefaultAppSettingsPerUsernamesAsync( string version,  string usernamesCsv);
}
