/*
 * Response shape of an admin comment: the ids of the comment, profile and author, plus its text,
 * creation time and list of mentions.
 */
namespace Renvalin.Services.ProfileService.Application.Contracts.Responses;
public class AdminCommentModel
{
    public Guid Id { get; set; }
    public Guid ProfileId { get; set; }
    public Guid AuthorId { get; set; }
    public string Text { get; set; }
    public DateTime CreatedDate { get; set; }

    public List<AdminCommentMentionModel> Mentions { get; set; }
}
