/*
 * Declares a Refit GET contract under the profile service prefix that fetches the caller's
 * invitation link as a string wrapped in APIServiceResponse.
 */
using Renvalin.Domain.Shared.APIService;
using Refit;
using System.Threading.Tasks;
using Renvalin.Services.ProfileService.Application.Contracts.Profile.Responses;

namespace FanGateway.Contracts.Profile;

[UrlPrefix("{{baseUrl}}/api/profileservice/Profile")]
public interface IProfileAPI : IAPIService
{
    [Get("/invitationLink")]
    Task<APIServiceResponse<string>> GetInvitationLinkAsync();
}
