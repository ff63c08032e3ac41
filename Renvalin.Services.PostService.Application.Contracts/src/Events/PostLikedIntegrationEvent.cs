/*
 * Positional record deriving from IntegrationEvent that carries the creator's profile id, the post
 * id, the acting profile id and a like flag.
 */
using Renvalin.Domain.Shared.Events;

namespace Renvalin.Services.PostService.Application.Contracts.Events
{
    public record PostLikedIntegrationEvent(Guid CreatorProfileId,
                                            Guid PostId,
                                            Guid ByProfileId,
                                            bool Like) : IntegrationEvent;
}
