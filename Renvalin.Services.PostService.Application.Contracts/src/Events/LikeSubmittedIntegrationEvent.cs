/*
 * Positional record deriving from IntegrationEvent, carrying a post id, a profile id and a like
 * flag.
 */
using Renvalin.Domain.Shared.Events;

namespace Renvalin.Services.PostService.Application.Contracts.Events
{
    public record LikeSubmittedIntegrationEvent(Guid postId, Guid profileId, bool like)
        : IntegrationEvent;
}
