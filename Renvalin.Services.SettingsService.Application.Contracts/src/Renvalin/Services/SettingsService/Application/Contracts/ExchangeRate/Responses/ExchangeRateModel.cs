/*
 * Response for an exchange rate that pairs each currency id with its name and adds an
 * EffectiveDate, which the save request does not carry.
 */
using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.SettingsService.Application.Contracts.ExchangeRate.Responses
{
    public class ExchangeRateModel(Guid id) : BaseEntityDto<Guid>(id)
    {
        public Guid FromCurrencyId { get; set; }
        public string? FromCurrencyName { get; set; }
        public Guid ToCurrencyId { get; set; }
        public string? ToCurrencyName { get; set; }
        public decimal Rate { get; set; }
        public DateTime EffectiveDate { get; set; }
    }
}
