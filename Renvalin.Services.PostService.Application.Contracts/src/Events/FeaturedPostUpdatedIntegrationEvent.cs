using Renvalin.Domain.Shared.Events;
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Events;

/// <summary>
/// Raised when a post is (un)featured
/// </summary>
public record FeaturedPostUpdatedIntegrationEvent(Guid PostId, bool IsFeatured) : IntegrationEvent;
