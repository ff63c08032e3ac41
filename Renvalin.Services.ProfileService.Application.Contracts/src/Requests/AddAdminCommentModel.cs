/*
 * Request body for adding an admin comment, with its mentions, to a profile.
 */
namespace Renvalin.Services.ProfileService.Application.Contracts.Requests;

public class AddAdminCommentModel
{
    public Guid ProfileId { get; set; }
    public string Text { get; set; }
    public List<AddAdminCommentMentionModel> Mentions { get; set; }
}
