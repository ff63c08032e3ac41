/*
 * Carries creator, post, comment, reply and acting-profile identifiers, plus a boolean Like flag,
 * as an IntegrationEvent record.
 */
using System;
using Renvalin.Domain.Shared.Events;

namespace Renvalin.Services.PostService.Application.Contracts.Events;

public record ReplyLikedIntegrationEvent(
    Guid CreatorProfileId,
    Guid PostId,
    Guid CommentId,
    Guid ReplyId,
    Guid ByProfileId,
    bool Like) : IntegrationEvent;
