/*
 * Request models for exchange rates: CreateOrUpdateExchangeRateModel sets a decimal rate between
 * two currencies given by id, while FromToCurrencyModel holds only the currency pair without a
 * rate.
 */
using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.Requests
{
    public class CreateOrUpdateExchangeRateModel(Guid? id) : BaseEntityDto<Guid?>(id)
    {
        public Guid FromCurrencyId { get; set; }
        public Guid ToCurrencyId { get; set; }
        public decimal Rate { get; set; }
    }

    public class FromToCurrencyModel
    {
        public Guid FromCurrencyId { get; set; }
        public Guid ToCurrencyId { get; set; }
    }
}
