/*
 * Response carrying a region's name and code; the constructor only forwards the id.
 */
using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.SettingsService.Application.Contracts.Region.Responses;

public class RegionModel : BaseEntityDto<Guid>
{
    public RegionModel(Guid id) : base(id)
    {
    }

    public string? Name { get; set; }

    public string? Code { get; set; }
}
