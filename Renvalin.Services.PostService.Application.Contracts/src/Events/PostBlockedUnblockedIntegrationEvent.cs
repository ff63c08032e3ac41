/*
 * Record deriving from IntegrationEvent that pairs a post id with an optional, nullable
 * blocked-until date.
 */
using Renvalin.Domain.Shared.Events;

namespace Renvalin.Services.PostService.Application.Contracts.Events
{
    public record PostBlockedUnblockedIntegrationEvent(
        Guid PostId,
        DateTime? BlockedUntilDate) : IntegrationEvent;
}
