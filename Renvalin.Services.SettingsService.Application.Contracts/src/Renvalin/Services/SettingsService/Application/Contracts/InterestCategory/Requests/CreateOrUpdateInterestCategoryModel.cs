/*
 * Request for saving an interest category: a name of at most 50 characters and an ApprovalType,
 * which holds the enum's zero value if never set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.SettingsService.Domain.Shared;

namespace Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.Requests;

public class CreateOrUpdateInterestCategoryModel(Guid? id) : BaseEntityDto<Guid?>(id)
{
    [MaxLength(50)]
    public string? Name { get; set; }
    public ApprovalType ApprovalType { get; set; }
}
