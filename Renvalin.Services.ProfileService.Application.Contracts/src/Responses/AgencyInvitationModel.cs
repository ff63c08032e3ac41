/*
 * Response describing an agency invitation, with the id held by BaseEntityDto. Title and
 * InvitationUrl may be null, while ExpiryDate and CreatedDate are non-nullable DateTime values.
 */
using Renvalin.Domain.Shared.Base;
using System;

namespace Renvalin.Services.ProfileService.Application.Contracts.Responses;
public class AgencyInvitationModel : BaseEntityDto<Guid>
{
    public AgencyInvitationModel(Guid id) : base(id)
    {
    }
    public string? Title { get; set; }
    public DateTime ExpiryDate { get; set; }
    public string? InvitationUrl { get; set; }
    public Guid AgencyId { get; set; }
    public DateTime CreatedDate { get; set; }
}
