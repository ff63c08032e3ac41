/*
 * Request naming a user by UserId, built on APIServiceRequest.
 */
using Renvalin.Domain.Shared.APIService;

namespace Renvalin.Services.ProfileService.Application.Contracts.Requests
{
    public class GetProfileInput : APIServiceRequest
    {
        public Guid UserId { get; set; }
    }
}
