/*
 * Request describing the invitee of an invitation link, with a celebrity flag and a title;
 * AgencyId may be left null when no agency applies.
 */
namespace Renvalin.Services.ProfileService.Application.Contracts.Requests;

public class GenerateInvitationLinkModel
{
    public string Email { get; set; }
    public string UserName { get; set; }
    public bool IsCelebrity { get; set; }
    public Guid? AgencyId { get; set; }
    public string Title { get; set; }
}
