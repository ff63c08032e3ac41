/*
 * Integration event carrying a new user profile's name fields, its category, country and picture
 * identifiers, and a celebrity flag.
 */
using Renvalin.Domain.Shared.Events;
using System;

namespace Renvalin.Services.VotingService.Application.Contracts.Events
{
    public record UserProfileCreatedIntegrationEvent(
        Guid ProfileId,
        Guid CategoryId,
        string FirstName,
        string LastName,
        string Username,
        Guid CountryId,
        Guid ProfilePictureId,
        bool IsCelebrity) : IntegrationEvent;
}
