/*
 * Response carrying a work status's name; the constructor only forwards the id.
 */
using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Responses;

public class WorkStatusModel : BaseEntityDto<Guid>
{
    public WorkStatusModel(Guid id) : base(id) { }

    public string? Name { get; set; }
}
