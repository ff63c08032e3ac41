using Renvalin.Domain.Shared.Events;
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Events;

/// <summary>
/// Published when a user deletes a comment
/// </summary>
public record CommentDeletedIntegrationEvent(Guid CommentId) : IntegrationEvent;
