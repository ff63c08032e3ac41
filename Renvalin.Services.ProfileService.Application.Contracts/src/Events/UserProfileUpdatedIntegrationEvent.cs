/*
 * Bundles a profile's identifiers, names, username and celebrity flag, plus an agency identifier,
 * into one positional record derived from IntegrationEvent.
 */
using Renvalin.Domain.Shared.Events;
using System;







namespace Renvalin.Services.ProfileService.Application.Contracts.Events;
/// <summary>
/// AgencyId is the only member that can be null.
/// </summary>
public record UserProfileUpdatedIntegrationEvent(            Guid ProfileId,
            Guid CategoryId,
            string FirstName,
            string LastName,
            string Username,
            Guid CountryId,
            Guid ProfilePictureId,
            bool IsCelebrity,
            Guid? AgencyId
            ):IntegrationEvent;
