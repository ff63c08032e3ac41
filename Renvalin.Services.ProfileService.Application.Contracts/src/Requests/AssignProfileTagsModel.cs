/*
 * Request pairing a list of profile ids with tag names given as strings, plus a MultipleProfiles
 * flag.
 */
namespace Renvalin.Services.ProfileService.Application.Contracts.Requests;
public class AssignProfileTagsModel
{
    public List<Guid> ProfileIds { get; set; }
    public List<string> Tags { get; set; }
    public bool MultipleProfiles { get; set; }
}
