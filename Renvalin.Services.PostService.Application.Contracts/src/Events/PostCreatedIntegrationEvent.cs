/*
 * Record deriving from IntegrationEvent that carries an email address, first name and last name,
 * with no post identifier among its fields.
 */
using Renvalin.Domain.Shared.Events;

namespace Renvalin.Services.PostService.Application.Contracts.Events
{
    public record PostCreatedIntegrationEvent(string EmailAddress,
                                              string FirstName,
                                              string LastName) : IntegrationEvent;
}
