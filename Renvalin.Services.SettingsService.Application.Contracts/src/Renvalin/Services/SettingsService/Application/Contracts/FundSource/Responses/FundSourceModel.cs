/*
 * Response carrying a fund source's name; the constructor only forwards the id.
 */
using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.SettingsService.Application.Contracts.FundSource.Responses;

public class FundSourceModel : BaseEntityDto<Guid>
{
    public FundSourceModel(Guid id) : base(id)
    {
    }

    public string? Name { get; set; }
}
