/*
 * Pairs an external link id, set through the base constructor, with its integer Order position.
 */
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.ProfileService.Application.Contracts.Requests;

public class ExternalLinkOrderDto : BaseEntityDto<Guid>
{
    public ExternalLinkOrderDto(Guid id) : base(id)
    {
    }

    public int Order { get; set; }
}
