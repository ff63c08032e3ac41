/*
 * Action on a post: the status to set, an optional block end date, comments, an action type and a
 * violation reason.
 */
using Renvalin.Post.Shared;
using Renvalin.Services.PostService.Domain.Shared;
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class SubmitPostActionModel
{
    public Guid PostId { get; set; }
    public PostStatus Status { get; set; }
    public DateTime? BlockedUntilDate { get; set; }
    public string Comments { get; set; }
    public PostActionType? Type { get; set; }
    public Guid? ViolationReasonId { get; set; }
}
