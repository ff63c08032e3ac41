/*
 * An external link id, passed to BaseEntityDto, with an integer Order; it has the same shape as
 * ExternalLinkOrderDto.
 */
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.ProfileService.Application.Contracts.Requests;
public class ExternalLinkOrderModel : BaseEntityDto<Guid>
{
    public ExternalLinkOrderModel(Guid id) : base(id)
    {
    }

    public int Order { get; set; }
}
