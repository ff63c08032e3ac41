/*
 * Request recording an account closure reason id for a profile, with an optional free-text
 * AccountClosureReasonOther.
 */
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.ProfileService.Application.Contracts.Requests;

public class UpdateToDeleteStatusModel : BaseEntityDto<Guid>
{
    public UpdateToDeleteStatusModel(Guid id) : base(id)
    {
    }

    public Guid AccountClosureReasonId { get; set; }
    public string? AccountClosureReasonOther { get; set; }
}
