/*
 * Declares a single parameterless Refit GET on /FundSource/list that returns a list of fund source
 * models inside the response wrapper.
 */
using Renvalin.Domain.Shared.APIService;
using Renvalin.Services.SettingsService.Application.Contracts.FundSource.Responses;
using Refit;

namespace Renvalin.Services.SettingsService.Application.Contracts.FundSource;

public interface IFundSourceService
{
    [Get("/FundSource/list")]
    Task<APIServiceResponse<List<FundSourceModel>>> GetAllFundSourceAsync();
}
