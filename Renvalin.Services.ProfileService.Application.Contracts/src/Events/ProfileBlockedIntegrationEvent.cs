/*
 * Carries a profile identifier and a blocked profile identifier in a positional record derived
 * from IntegrationEvent.
 */
using Renvalin.Domain.Shared.Events;
using System;







namespace Renvalin.Services.ProfileService.Application.Contracts.Events;
public record ProfileBlockedIntegrationEvent(Guid ProfileId, Guid BlockedProfileId)
    :IntegrationEvent;
