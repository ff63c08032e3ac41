/*
 * Declares a profile contract whose single member takes no argument and returns an
 * APIServiceResponse-wrapped ProfileDto.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Services.ProfileService.Application.Contracts.Responses;

namespace FanGateway.Contracts.Profile;
    public interface IProfileAPI : IAPIService
    {
        Task<APIServiceResponse<ProfileDto>> GetProfileAsync();
    }
