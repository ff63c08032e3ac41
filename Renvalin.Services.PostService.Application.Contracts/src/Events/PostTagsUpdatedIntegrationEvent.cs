/*
 * Carries a post identifier and its list of tag strings as an IntegrationEvent record.
 */
using System;
using System.Collections.Generic;
using Renvalin.Domain.Shared.Events;

namespace Renvalin.Services.PostService.Application.Contracts.Events;

public record PostTagsUpdatedIntegrationEvent(
    Guid PostId,
    List<string> Tags) : IntegrationEvent;
