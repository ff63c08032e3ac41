/*
 * Response for a country: the same fields as the save request plus the owning region's name and
 * code beside RegionId. The id is a non-nullable Guid forwarded to BaseEntityDto.
 */
using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.SettingsService.Application.Contracts.Country.Responses;

public class CountryModel : BaseEntityDto<Guid>
{
    public CountryModel(Guid id) : base(id) { }

    public Guid RegionId { get; set; }
    public string? RegionName { get; set; }
    public string? RegionCode { get; set; }
    public string? Name { get; set; }

    public string? ISOCode { get; set; }

    public string? PhoneCode { get; set; }

    public bool IsEnabled { get; set; }

    public bool IsFanEnabled { get; set; }
    public bool IsCelebrityEnabled { get; set; }
}
