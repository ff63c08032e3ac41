/*
 * Reserved username request built on BaseEntityDto; its constructor passes a nullable Guid id to
 * the base, so it may be built without an id.
 */
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.ProfileService.Application.Contracts.Requests;

public class CreateOrUpdateReservedUsernameModel : BaseEntityDto<Guid?>
{
    public CreateOrUpdateReservedUsernameModel(Guid? id) : base(id)
    {
    }

    public string UserName { get; set; }
}
