/*
 * Request for saving a work status, holding only a name with no length limit.
 */
using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Requests;

public class CreateOrUpdateWorkStatusModel(Guid? id) : BaseEntityDto<Guid?>(id)
{
    public string? Name { get; set; }
}
