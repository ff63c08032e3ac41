/*
 * An immutable positional record deriving from IntegrationEvent. It carries a newly created
 * profile's ids, names, username, picture id and celebrity flag, plus an AgencyId that may be
 * null.
 */
using System;
using Renvalin.Domain.Shared.Events;

namespace Renvalin.Services.ProfileService.Application.Contracts.Events
{
    public record UserProfileCreatedIntegrationEvent(
        Guid ProfileId,
        Guid CategoryId,
        string FirstName,
        string LastName,
        string Username,
        Guid CountryId,
        Guid ProfilePictureId,
        bool IsCelebrity,
        Guid? AgencyId
        ) : IntegrationEvent;
}
