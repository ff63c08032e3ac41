/*
 * Response carrying a currency's name and code; the constructor only forwards the id to
 * BaseEntityDto.
 */
using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.SettingsService.Application.Contracts.Currency.Responses;

public class CurrencyModel : BaseEntityDto<Guid>
{
    public CurrencyModel(Guid id) : base(id)
    {
    }

    public string? Name { get; set; }

    public string? Code { get; set; }
}
