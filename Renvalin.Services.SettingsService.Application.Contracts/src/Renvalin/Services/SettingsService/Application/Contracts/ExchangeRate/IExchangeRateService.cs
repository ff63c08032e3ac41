/*
 * Declares the Refit contract for exchange rates on /ExchangeRates routes. Beside
 * create-or-update, fetch by id, paged listing and delete, it adds a lookup by a from and to
 * currency pair.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.Requests;
using Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.Responses;
using Refit;

namespace Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate;

public interface IExchangeRateService
{
    [Post("/ExchangeRates/CreateOrUpdate")]
    Task<object> CreateOrUpdateExchangeRateAsync(CreateOrUpdateExchangeRateModel input);
    
    [Get("/ExchangeRates/{exchangeRateId}")]
    Task<APIServiceResponse<ExchangeRateModel>> GetExchangeRateAsync(Guid exchangeRateId);
    
    [Get("/ExchangeRates")]
    Task<APIServiceResponse<PagingResponseDto<ExchangeRateModel>>> GetExchangeRatesPagedAsync(PagingDto<IDto> input);

    [Delete("/ExchangeRates/{exchangeRateId}")]
    Task<APIServiceResponse<IDto>> DeleteExchangeRateAsync(Guid exchangeRateId);
    
    /// <summary>
    /// The FromToCurrencyModel properties go into the query string of this GET. The
    /// ExchangeRateModel comes back on its own, without the APIServiceResponse wrapper.
    /// </summary>
    [Get("/ExchangeRates/ExchangeRateByCurrencies")]
    Task<ExchangeRateModel> GetExchangeRateByCurrenciesAsync(FromToCurrencyModel input );
}
