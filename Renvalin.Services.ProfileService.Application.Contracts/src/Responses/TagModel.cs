/*
 * Response for a tag holding its name, with the id set through BaseEntityDto.
 */
using Renvalin.Domain.Shared.Base;
using System;

namespace Renvalin.Services.ProfileService.Application.Contracts.Responses;
public class TagModel : BaseEntityDto<Guid>
{
    public TagModel(Guid id) : base(id)
    {
    }
    public string Name { get; set; }
}
