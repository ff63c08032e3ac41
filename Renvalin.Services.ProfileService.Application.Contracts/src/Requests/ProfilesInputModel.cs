/*
 * Request carrying a list of profile Guids as its only content.
 */
namespace Renvalin.Services.ProfileService.Application.Contracts.Requests;

public class ProfilesInputModel
{
    public List<Guid> Ids { get; set; }
}
