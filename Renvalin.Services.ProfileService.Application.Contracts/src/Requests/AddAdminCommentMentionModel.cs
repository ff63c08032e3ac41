/*
 * Describes one user mention attached to an admin comment request.
 */
namespace Renvalin.Services.ProfileService.Application.Contracts.Requests;
public class AddAdminCommentMentionModel
{
    public Guid MentionedUserId { get; set; }
    public string? MentionedUserName { get; set; }
}
