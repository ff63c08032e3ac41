/*
 * Profile response extended with the inviter's name and the rejection reasons attached to the
 * profile.
 */
namespace Renvalin.Services.ProfileService.Application.Contracts.Responses;

public class ProfileDetailsModel : ProfileDto
{
    public ProfileDetailsModel(Guid id) : base(id)
    {
    }

    public string InvitedByName { get; set; }
    public List<RejectionReasonModel> RejectionReasons { get; set; }
}
