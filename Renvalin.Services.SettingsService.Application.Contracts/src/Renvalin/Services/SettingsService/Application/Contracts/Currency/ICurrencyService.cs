/*
 * Declares the Refit contract for currencies, mapping create-or-update, fetch by id, paged listing
 * and delete onto /Currencies routes.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.SettingsService.Application.Contracts.Currency.Requests;
using Renvalin.Services.SettingsService.Application.Contracts.Currency.Responses;
using Refit;

namespace Renvalin.Services.SettingsService.Application.Contracts.Currency;

public interface ICurrencyService
{
    /// <summary>
    /// Returns a bare Task&lt;object&gt; rather than the APIServiceResponse wrapper, so the caller
    /// gets whatever the serializer makes of an untyped object.
    /// </summary>
    [Post("/Currencies/CreateOrUpdate")]
    Task<object> CreateOrUpdateCurrencyAsync(CreateOrUpdateCurrencyModel input);
    
    [Get("/Currencies/{currencyId}")]
    Task<APIServiceResponse<CurrencyModel>> GetCurrencyAsync(Guid currencyId);
    
    [Get("/Currencies")]
    Task<APIServiceResponse<PagingResponseDto<CurrencyModel>>> GetCurrenciesPagedAsync(PagingDto<IDto> input);
    
    [Delete("/Currencies/{currencyId}")]
    Task<APIServiceResponse<IDto>> DeleteCurrencyAsync(Guid currencyId);
}
