/*
 * Response describing an agency, with its creation time, an optional modification time and an
 * optional invitation URL; the id is held by BaseEntityDto.
 */
using Renvalin.Domain.Shared.Base;
using System;

namespace Renvalin.Services.ProfileService.Application.Contracts.Responses;
public class AgencyModel : BaseEntityDto<Guid>
{
    public AgencyModel(Guid id) : base(id)
    {
    }

    public string? Name { get; set; }
    public DateTime CreatedDate { get; set; }
    public DateTime? ModifiedDate { get; set; }
    public string? InvitationUrl { get; set; }
}
