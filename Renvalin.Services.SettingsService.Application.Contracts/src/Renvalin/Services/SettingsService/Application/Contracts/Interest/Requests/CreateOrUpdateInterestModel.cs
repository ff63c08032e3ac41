/*
 * Request for saving an interest: a name of at most 50 characters, its category id, and an
 * optional list of related interest ids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.SettingsService.Application.Contracts.Interest.Requests;

public class CreateOrUpdateInterestModel(Guid? id) : BaseEntityDto<Guid?>(id)
{
    [MaxLength(50)]
    public string? Name { get; set; }
    public Guid InterestCategoryId { get; set; }
    public List<Guid>? RelatedInterestIds { get; set; }

}
