/*
 * Response for platform scoring: a named entry holding a list of ScoringSettingModel rows, each
 * with its own Guid id. All numeric fields are nullable ints, so an unset bound or rate stays null
 * rather than zero.
 */
using System;
using System.Collections.Generic;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.SettingsService.Application.Contracts.PlatformScoring.Response;

public class PlatformScoringModel(Guid id) : BaseEntityDto<Guid>(id)
{
    public string? Name { get; set; }
    public List<ScoringSettingModel>? Settings { get; set; }
}
public class ScoringSettingModel(Guid id) : BaseEntityDto<Guid>(id)
{
    public int? FromFollowers { get; set; }
    public int? ToFollowers { get; set; }
    public int? MaxFakeFollowers { get; set; }
    public int? EngagementRate { get; set; }
}
