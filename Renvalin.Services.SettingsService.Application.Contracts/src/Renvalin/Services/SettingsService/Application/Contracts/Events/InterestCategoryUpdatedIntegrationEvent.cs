/*
 * Positional record event for an updated interest category, carrying its id with both the old and
 * the new name.
 */
using System;
using Renvalin.Domain.Shared.Events;

namespace Renvalin.Services.SettingsService.Application.Contracts.Events
{
    public record InterestCategoryUpdatedIntegrationEvent(Guid CategoryId, string OldName, string NewName) : IntegrationEvent;
}
