/*
 * Response form of one admin comment mention, adding its own Id to the user fields.
 */
namespace Renvalin.Services.ProfileService.Application.Contracts.Responses;
public class AdminCommentMentionModel
{
    public Guid Id { get; set; }
    public Guid MentionedUserId { get; set; }
    public string? MentionedUserName { get; set; }
}
