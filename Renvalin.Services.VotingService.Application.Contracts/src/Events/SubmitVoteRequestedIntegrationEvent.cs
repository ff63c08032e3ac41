using Renvalin.Domain.Shared.Events;
using Renvalin.Services.VotingService.Domain.Shared;
using System;

namespace Renvalin.Services.VotingService.Application.Contracts.Events
{
    /// <summary>
    /// To counting 24h voting result and count this vote or no.
    /// </summary>
    public record SubmitVoteRequestedIntegrationEvent(
        Guid UserId,
        string UserIPAddress,
        Guid VotingPostId,
        Guid CelebrityId,
        VotingEventType EventTypeCode,
        string CelebrityFullName,
        string CelebrityCategory) : IntegrationEvent;
}
