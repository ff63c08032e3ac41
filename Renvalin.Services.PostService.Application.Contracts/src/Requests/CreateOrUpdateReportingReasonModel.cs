/*
 * Input for saving a reporting reason; the id is nullable, so the model can be built without one,
 * and the title is required and capped at 250 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class CreateOrUpdateReportingReasonModel: BaseEntityDto<Guid?>
{
    public CreateOrUpdateReportingReasonModel(Guid? id) : base(id)
    {
    }

    [Required]
    [MaxLength(250)]
    public string Title { get; set; }
}
