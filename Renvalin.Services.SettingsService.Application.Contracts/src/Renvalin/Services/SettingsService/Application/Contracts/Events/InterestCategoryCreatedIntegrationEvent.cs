/*
 * Positional record event announcing a created interest category by its id and name.
 */
using System;
using Renvalin.Domain.Shared.Events;

namespace Renvalin.Services.SettingsService.Application.Contracts.Events;

public record InterestCategoryCreatedIntegrationEvent(Guid CategoryId, string Name): IntegrationEvent;
