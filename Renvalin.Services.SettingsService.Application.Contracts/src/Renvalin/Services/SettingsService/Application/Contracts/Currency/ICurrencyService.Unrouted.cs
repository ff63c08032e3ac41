/*
 * Declares a currency service contract that defines no members.
 */
namespace Renvalin.Services.SettingsService.Application.Contracts.Currency
{
    public interface ICurrencyService
    {
    }
}
