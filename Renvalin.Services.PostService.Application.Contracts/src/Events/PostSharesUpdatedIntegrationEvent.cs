/*
 * Record deriving from IntegrationEvent that carries the owning profile id, the post id and the id
 * of the sharing profile.
 */
using Renvalin.Domain.Shared.Events;

namespace Renvalin.Services.PostService.Application.Contracts.Events
{
    public record PostSharesUpdatedIntegrationEvent(
        Guid ProfileId,
        Guid PostId,
        Guid SharedByProfileId) : IntegrationEvent;
}
