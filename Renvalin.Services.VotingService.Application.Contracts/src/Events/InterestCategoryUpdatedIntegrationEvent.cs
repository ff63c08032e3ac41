/*
 * Integration event carrying a category identifier, with its name before and after the change.
 */
using Renvalin.Domain.Shared.Events;
using System;

namespace Renvalin.Services.VotingService.Application.Contracts.Events
{
    public record InterestCategoryUpdatedIntegrationEvent(
        Guid CategoryId,
        string OldName,
        string NewName) : IntegrationEvent;
}
