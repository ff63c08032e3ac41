using Renvalin.Domain.Shared.Events;
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Events;

/// <summary>
/// Used when a comment is created (top level or reply)
/// </summary>
/// <param name="CreatorProfileId">The Id of the post's creator</param>
public record CommentCreatedIntegrationEvent(Guid CreatorProfileId, Guid PostId, Guid CommentId, Guid AuthorProfileId) : IntegrationEvent;
