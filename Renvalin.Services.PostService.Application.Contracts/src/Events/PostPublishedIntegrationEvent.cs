/*
 * Record deriving from IntegrationEvent whose only payload is the id of a post.
 */
using Renvalin.Domain.Shared.Events;

namespace Renvalin.Services.PostService.Application.Contracts.Events
{
    public record PostPublishedIntegrationEvent(Guid PostId) : IntegrationEvent;
}
