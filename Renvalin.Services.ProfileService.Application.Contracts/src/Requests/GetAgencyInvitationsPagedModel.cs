/*
 * Paged query for the invitations of the agency named by AgencyId.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.ProfileService.Application.Contracts.Requests;
public class GetAgencyInvitationsPagedModel : PagingDto<IDto>
{
    public Guid AgencyId { get; set; }
}
