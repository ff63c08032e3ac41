/*
 * Response for an interest category, carrying its name and ApprovalType under a Guid id.
 */
using System;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.SettingsService.Domain.Shared;

namespace Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.Responses;

public class InterestCategoryModel(Guid id) : BaseEntityDto<Guid>(id)
{
    public string? Name { get; set; }
    public ApprovalType ApprovalType { get; set; }
}
