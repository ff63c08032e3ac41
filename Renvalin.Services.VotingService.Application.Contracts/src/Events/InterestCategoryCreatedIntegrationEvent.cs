/*
 * Integration event carrying a new interest category's identifier and name.
 */
using Renvalin.Domain.Shared.Events;
using System;

namespace Renvalin.Services.VotingService.Application.Contracts.Events
{
    public record InterestCategoryCreatedIntegrationEvent(
        Guid CategoryId,
        string Name) : IntegrationEvent;
}
