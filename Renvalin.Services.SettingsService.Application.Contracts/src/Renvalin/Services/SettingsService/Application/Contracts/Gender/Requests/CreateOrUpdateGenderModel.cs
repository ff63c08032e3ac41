/*
 * Request for saving a gender; Name is capped at 15 characters and Code at 3 by data-annotation
 * attributes.
 */
using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.SettingsService.Application.Contracts.Gender.Requests
{
    public class CreateOrUpdateGenderModel(Guid? id) : BaseEntityDto<Guid?>(id)
    {
        [System.ComponentModel.DataAnnotations.MaxLength(15)]
        public string? Name { get; set; }
        [System.ComponentModel.DataAnnotations.MaxLength(3)]
        public string? Code { get; set; }
    }
}
