/*
 * A tag with its name, identified by the id given to the base constructor.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.PostService.Application.Contracts.Responses;

public class TagModel : BaseEntityDto<Guid>
{
    public TagModel(Guid id) : base(id)
    {
    }
    
    public string Name { get; set; }
}
