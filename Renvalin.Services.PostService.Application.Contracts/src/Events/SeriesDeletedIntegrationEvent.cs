/*
 * Carries only a series identifier as an IntegrationEvent record.
 */
using System;
using Renvalin.Domain.Shared.Events;

namespace Renvalin.Services.PostService.Application.Contracts.Events;

public record SeriesDeletedIntegrationEvent(
    Guid SeriesId) : IntegrationEvent;
