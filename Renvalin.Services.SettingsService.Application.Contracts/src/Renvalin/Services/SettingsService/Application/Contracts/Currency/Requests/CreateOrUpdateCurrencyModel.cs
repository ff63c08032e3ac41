namespace Renvalin.Services.SettingsService.Application.Contracts.Currency.Requests;

/// <summary>
/// Create and update request for a currency.
/// </summary>
public class CreateOrUpdateCurrencyModel
{
}
