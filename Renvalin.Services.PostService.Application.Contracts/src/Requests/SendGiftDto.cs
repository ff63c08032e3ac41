/*
 * Names sender profile, post and gift by id, plus accompanying comment text.
 */
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class SendGiftDto
{
    public Guid SenderProfileId { get; set; }
    public Guid PostId { get; set; }
    public Guid GiftId { get; set; }
    public string CommentText { get; set; }
}
