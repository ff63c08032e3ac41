/*
 * Declares an empty internal class, visible only inside this assembly, with no members.
 */
using Renvalin.Domain.Shared.Events;

namespace Renvalin.Services.PostService.Application.Contracts.Events
{
    internal class PostSharedIntegrationEvent
    {
    }
}
