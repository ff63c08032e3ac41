/*
 * Response holding a reserved username with its id, which is passed to the BaseEntityDto
 * constructor.
 */
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.ProfileService.Application.Contracts.Responses;

public class ReservedUsernameModel : BaseEntityDto<Guid>
{
    public ReservedUsernameModel(Guid id) : base(id)
    {
    }

    public string UserName { get; set; }
}
