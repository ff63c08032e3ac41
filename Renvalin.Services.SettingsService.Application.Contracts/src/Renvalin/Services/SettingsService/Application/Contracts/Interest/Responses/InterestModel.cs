/*
 * Response for an interest, with its category id and name and the ids of related interests; that
 * list is nullable, so it may be absent rather than empty.
 */
using System;
using System.Collections.Generic;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.SettingsService.Application.Contracts.Interest.Responses;

public class InterestModel(Guid id) : BaseEntityDto<Guid>(id)
{
    public string? Name { get; set; }
    public Guid InterestCategoryId { get; set; }

    /// <summary>
    /// Interest Category Name
    /// </summary>
    public string? InterestCategoryName { get; set; }
    public List<Guid>? RelatedInterestIds { get; set; }
}
