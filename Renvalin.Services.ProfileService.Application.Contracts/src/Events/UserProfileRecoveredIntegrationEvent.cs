/*
 * Holds a single profile identifier as a positional record derived from IntegrationEvent.
 */
using Renvalin.Domain.Shared.Events;
using System;







namespace Renvalin.Services.ProfileService.Application.Contracts.Events;
public record UserProfileRecoveredIntegrationEvent(Guid ProfileId) :IntegrationEvent;
