/*
 * Profile response extended with the closure reason id, optional other-reason text and the date
 * deletion was requested.
 */
namespace Renvalin.Services.ProfileService.Application.Contracts.Responses;
public class DeletedAccountModel : ProfileDto
{
    public DeletedAccountModel(Guid id) : base(id)
    {
    }

    public Guid ReasonId { get; set; }
    public string? ReasonOther { get; set; }
    public DateTime RequestedDeletionDate { get; set; }
}
