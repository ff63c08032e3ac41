using Renvalin.Domain.Shared.Base;
using Renvalin.Domain.Shared.Events;
using System;
using System.Collections.Generic;

namespace Renvalin.Services.PostService.Application.Contracts.Events;

/// <summary>
///     Raised when the featured posts order is updated.
/// </summary>
public record FeaturedPostsOrderUpdatedIntegrationEvent(Dictionary<Guid, int> FeaturedPostsOrder) : IntegrationEvent;
