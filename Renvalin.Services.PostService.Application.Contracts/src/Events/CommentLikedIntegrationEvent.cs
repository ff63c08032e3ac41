using Renvalin.Domain.Shared.Events;
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Events;

/// <summary>
/// Raised when a comment is liked/unliked
/// </summary>
/// <param name="CommentId">The comment that was liked</param>
/// <param name="CommentAuthorProfileId">profile id of the comment author</param>
/// <param name="Like">true for liked, false for unliked</param>
public record CommentLikedIntegrationEvent(Guid ProfileId, Guid PostId, Guid CommentId, Guid CommentAuthorProfileId, Guid ByProfileId, bool Like) : IntegrationEvent;
