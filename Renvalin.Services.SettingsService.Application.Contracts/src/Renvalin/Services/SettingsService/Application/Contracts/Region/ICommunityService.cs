/*
 * Declares the Refit contract for communities on /Communities routes: create-or-update, fetch by
 * id, paged listing and delete.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.SettingsService.Application.Contracts.Community.Requests;
using Renvalin.Services.SettingsService.Application.Contracts.Community.Responses;
using Refit;

namespace Renvalin.Services.SettingsService.Application.Contracts.Region;

public interface ICommunityService
{
    /// <summary>
    /// Returns a bare Task&lt;object&gt; with no response wrapper.
    /// </summary>
    [Post("/Communities/CreateOrUpdate")]
    Task<object> CreateOrUpdateCommunityAsync(CreateOrUpdateCommunityModel input);
    
    /// <summary>
    /// Refit matches the {communityId} placeholder to the CommunityId parameter without regard to
    /// case, so the Guid fills that segment.
    /// </summary>
    [Get("/Communities/{communityId}")]
    Task<APIServiceResponse<CommunityModel>> GetCommunityAsync(Guid CommunityId);
    
    [Get("/Communities")]
    Task<APIServiceResponse<PagingResponseDto<CommunityModel>>> GetCommunitiesPagedAsync(PagingDto<IDto> input);
    
    [Delete("/Communities/{communityId}")]
    Task<APIServiceResponse<IDto>> DeleteCommunityAsync(Guid CommunityId);
}
