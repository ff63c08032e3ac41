/*
 * Declares a Refit HTTP client for communities, where each method's attribute supplies the verb
 * and relative route and Refit generates the call. Create-or-update returns an untyped object,
 * while read, paging and delete results come wrapped in APIServiceResponse.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.SettingsService.Application.Contracts.Community.Requests;
using Renvalin.Services.SettingsService.Application.Contracts.Community.Responses;
using Refit;


namespace Renvalin.Services.SettingsService.Application.Contracts.Region
{
    public interface ICommunityService
    {
        /// <summary>
        /// create or update community (remember to set the countryId)
        /// </summary>
        [Post("/Community/CreateOrUpdate")]
        Task<object> CreateOrUpdateCommunityAsync(CreateOrUpdateCommunityModel input);

        /// <summary>
        /// The {CommunityId} placeholder is filled from the parameter of the same name.
        /// </summary>
        [Get("/Community/{CommunityId}")]
        Task<APIServiceResponse<CommunityModel>> GetCommunityAsync(Guid CommunityId);

        [Post("/Community/paged")]
        Task<APIServiceResponse<PagingResponseDto<CommunityModel>>>
            GetCommunitiesPagedAsync(PagingDto<IDto> input);


        [Delete("/Community/{CommunityId}")]
        Task<APIServiceResponse<IDto>> DeleteCommunityAsync(Guid CommunityId);
    }
}
