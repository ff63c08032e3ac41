/*
 * Declares the Refit contract for localized text: one parameterless GET for settings
 * localizations, two POST queries that take the same GetEntityLocalizationsInputModel, and a
 * create-or-update.
 */
using System.Collections.Generic;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Services.SettingsService.Application.Contracts.Localization.Requests;
using Renvalin.Services.SettingsService.Application.Contracts.Localization.Responses;
using Refit;

namespace Renvalin.Services.SettingsService.Application.Contracts.Localization;

public interface ILocalizationService
{
    [Get("/Localizations/GetSettingsLocalizations")]
    Task<APIServiceResponse<List<LocalizationModel>>> GetSettingsLocalizationsAsync();
    
    /// <summary>
    /// Both entity queries use POST, so the input model goes in the body. This one returns a list
    /// of LocalizationModel, while the next returns a string-to-string dictionary.
    /// </summary>
    [Post("/Localizations/GetEntityLocalizations")]
    Task<APIServiceResponse<List<LocalizationModel>>> GetEntityLocalizationsAsync(GetEntityLocalizationsInputModel input);
    
    [Post("/Localizations/GetEntityLocalizationByGroup")]
    Task<APIServiceResponse<Dictionary<string,string>>> GetEntityLocalizationByGroupAsync(GetEntityLocalizationsInputModel input);
    
    [Post("/Localizations/CreateOrUpdateLocalization")]
    Task<APIServiceResponse<IDto>> CreateOrUpdateLocalizationAsync(CreateOrUpdateLocalizationModel input);
}
