/*
 * Record deriving from IntegrationEvent that carries post, creator and user ids plus the creator's
 * name and the reporting reason as text.
 */
using Renvalin.Domain.Shared.Events;

namespace Renvalin.Services.PostService.Application.Contracts.Events
{
    public record PostReportedIntegrationEvent(
        Guid PostId,
        Guid CreatorId,
        Guid UserId,
        string CreatorName,
        string ReportingReason) : IntegrationEvent;
}
