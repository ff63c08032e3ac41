/*
 * Request for saving a language, with Name capped at 200 characters, Code at 5, and an IsEnabled
 * switch.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.SettingsService.Application.Contracts.Language.Requests;

public class CreateOrUpdateLanguageModel(Guid? id) : BaseEntityDto<Guid?>(id)
{
    [MaxLength(200)]
    public string? Name { get; set; }
    [MaxLength(5)]

    public string? Code { get; set; }
    public bool IsEnabled { get; set; }
}
