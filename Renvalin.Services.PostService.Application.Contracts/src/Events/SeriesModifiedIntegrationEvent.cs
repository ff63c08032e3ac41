/*
 * Carries only a series identifier, as a record derived from IntegrationEvent.
 */
using System;
using Renvalin.Domain.Shared.Events;

namespace Renvalin.Services.PostService.Application.Contracts.Events;

public record SeriesModifiedIntegrationEvent(
    Guid SeriesId) : IntegrationEvent;
