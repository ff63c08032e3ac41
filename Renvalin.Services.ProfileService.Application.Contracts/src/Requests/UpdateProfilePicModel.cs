/*
 * Request linking a profile to the id of its new picture.
 */
namespace Renvalin.Services.ProfileService.Application.Contracts.Requests;
public class UpdateProfilePicModel
{
    public Guid ProfileId { get; set; }
    public Guid ProfilePictureId { get; set; }
}
