/*
 * Output view of a violation reason: its name, scale, description and CSAM flag. These are the
 * same fields that CreateOrUpdateViolationReasonModel accepts, without its length checks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.PostService.Application.Contracts.Responses;

public class ViolationReasonModel : BaseEntityDto<Guid>
{
    public ViolationReasonModel(Guid id) : base(id)
    {
    }

    public string Name { get; set; }

    public int Scale { get; set; }

    public string Description { get; set; }

    public bool IsCSAMViolation { get; set; }
}
