/*
 * Carries one profile identifier in a positional record derived from IntegrationEvent.
 */
using Renvalin.Domain.Shared.Events;
using System;







namespace Renvalin.Services.ProfileService.Application.Contracts.Events;
public record UserProfileDeletedIntegrationEvent(Guid ProfileId) :IntegrationEvent;
