/*
 * Response carrying a community's name and code; the constructor only forwards the id to the
 * BaseEntityDto base.
 */
using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.SettingsService.Application.Contracts.Community.Responses;

public class CommunityModel : BaseEntityDto<Guid>
{
    public CommunityModel(Guid id) : base(id)
    {
    }

    public string? Name { get; set; }

    public string? Code { get; set; }
}
