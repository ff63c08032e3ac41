/*
 * Response carrying a gender's name and code; the constructor only forwards the id to
 * BaseEntityDto.
 */
using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.SettingsService.Application.Contracts.Gender.Responses
{
    public class GenderModel : BaseEntityDto<Guid>
    {
        public GenderModel(Guid id) : base(id) {}

        public string? Name { get; set; }

        public string? Code { get; set; }
    }
}
