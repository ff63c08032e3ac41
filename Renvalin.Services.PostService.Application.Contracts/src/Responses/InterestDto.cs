/*
 * An interest identified through its base-type id and described by a single text field.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.PostService.Application.Contracts.Responses;

public class InterestDto : BaseEntityDto<Guid>
{
    public InterestDto(Guid id) : base(id)
    {
    }

    public string Description { get; set; }
}
