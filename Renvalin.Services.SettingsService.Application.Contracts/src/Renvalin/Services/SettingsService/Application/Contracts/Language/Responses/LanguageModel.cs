/*
 * Response for a language with its name, code and enabled state; the constructor only forwards the
 * id.
 */
using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.SettingsService.Application.Contracts.Language.Responses;

public class LanguageModel : BaseEntityDto<Guid>
{
    public LanguageModel(Guid id) : base(id) { }
    public string? Name { get; set; }

    public string? Code { get; set; }

    public bool IsEnabled { get; set; }
}
