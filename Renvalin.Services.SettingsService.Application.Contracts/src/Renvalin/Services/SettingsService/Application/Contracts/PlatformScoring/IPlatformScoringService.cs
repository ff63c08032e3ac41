/*
 * Declares the Refit contract for platform scoring: a list of scoring settings and a single
 * setting looked up by Guid.
 */
using Renvalin.Domain.Shared.APIService;
using Renvalin.Services.SettingsService.Application.Contracts.PlatformScoring.Response;
using Refit;

namespace Renvalin.Services.SettingsService.Application.Contracts.PlatformScoring;

public interface IPlatformScoringService
{
    [Get("/PlatformScoring/ScoringSettings")]
    Task<APIServiceResponse<List<PlatformScoringModel>>> GetPlatformsSettingsAsync();

    /// <summary>
    /// The {Id} placeholder is filled from the Id parameter.
    /// </summary>
    [Get("/PlatformScoring/{Id}")]
    Task<APIServiceResponse<PlatformScoringModel>> GetPlatformByIdAsync(Guid Id);
}
