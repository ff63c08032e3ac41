/*
 * Input for saving a violation reason: a required name up to 400 characters, a scale, an optional
 * description up to 4000 characters and a flag marking it as a CSAM violation. The id is nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class CreateOrUpdateViolationReasonModel : BaseEntityDto<Guid?>
{
    public CreateOrUpdateViolationReasonModel(Guid? id) : base(id)
    {
    }
    [Required]
    [MaxLength(400)]
    public string Name { get; set; }
    [Required]
    public int Scale { get; set; }
    [MaxLength(4000)]
    public string Description { get; set; }

    public bool IsCSAMViolation { get; set; }

}
