/*
 * Declares the Refit client for profile endpoints. These cover reading your own, creator and fan
 * profiles, searching, and editing profile sections, username and picture. They also cover
 * settings, blocking, creator upgrades, external links, ad views and the invitation link. Route
 * placeholders bind to parameters of the same name. Bare Guid and bool parameters on POST and
 * DELETE calls travel in the query string, while a lone DTO or list on a POST becomes the request
 * body. Every call returns an APIServiceResponse wrapper.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Refit;
using Renvalin.FanGateway.Contracts.Profile.Requests;
using Renvalin.FanGateway.Contracts.Profile.Responses;
using Renvalin.Services.ProfileService.Application.Contracts.Requests;
using Renvalin.Services.ProfileService.Application.Contracts.Responses;

namespace FanGateway.Contracts.Profile
{
    public interface IProfileAPI : IAPIService
    {
        [Get("/Profiles")]
        Task<APIServiceResponse<ProfileDto>> GetProfileAsync();
        
        /// <summary>
        /// uploadingPostIds defaults to null, so callers may leave it out. When given, it is sent
        /// as a query-string value beside the profileId path segment.
        /// </summary>
        [Get("/Profiles/GetContentCreatorProfile/{profileId}")]
        Task<APIServiceResponse<ContentCreatorProfileDto>> GetContentCreatorProfile(Guid profileId, string? uploadingPostIds = null);

        [Get("/Profiles/GetFanProfile/{profileId}")]
        Task<APIServiceResponse<FanProfileDto>> GetFanProfile(Guid profileId);

        /// <summary>
        /// A GET has no body, so Refit flattens the search DTO's public properties into the query
        /// string.
        /// </summary>
        [Get("/Profiles/SearchProfiles")]
        Task<APIServiceResponse<PagingResponseDto<SearchProfileDto>>> SearchProfilesAsync(SearchProfilesInputDto input);

        [Post("/Profiles/UpdateProfileBasicInfo")]
        Task<APIServiceResponse<IDto>> UpdateProfileBasicInfoAsync(UpdateProfileBasicInfoDto input);

        [Post("/Profiles/UpdateProfileTalentInfo")]
        Task<APIServiceResponse<IDto>> UpdateProfileTalentInfoAsync(UpdateProfileTalentInfoDto input);
        
        [Post("/Profiles/UpdateProfileSocialMediaInfo")]
        Task<APIServiceResponse<IDto>> UpdateProfileSocialMediaInfoAsync(UpdateProfileSocialMediaInfoDto input);

        [Post("/Profiles/RequestProfilePicUpload")]
        Task<APIServiceResponse<RequestProfilePicResult>> RequestProfilePicUpload();
        
        /// <summary>
        /// profilePicId is a value type outside the route, so it goes out as a query-string value
        /// and the POST has no request body.
        /// </summary>
        [Post("/Profiles/UpdateProfilePic")]
        Task<APIServiceResponse<string>> UpdateProfilePicAsync(Guid profilePicId);

        [Post("/Profiles/UpdateUsername")]
        Task<APIServiceResponse<IDto>> UpdateUsernameAsync(UpdateUsernameModel input);

        [Post("/Profiles/UpdateCreatorProfile")]
        Task<APIServiceResponse<IDto>> UpdateCreatorProfileAsync(UpdateCreatorProfileDto input);
        /// <summary>
        /// The agree flag is sent as a query-string value, and no body is serialized.
        /// </summary>
        [Post("/Profiles/AgreeTermsConditions")]
        Task<APIServiceResponse<IDto>> AgreeTermsAndConditionsAsync(bool agree);
        [Get("/Profiles/Settings")]
        Task<APIServiceResponse<ProfileSettingsDto>> GetProfileSettingsAsync();

        [Post("/Profiles/BlockProfile")]
        Task<APIServiceResponse<IDto>> BlockProfileAsync(Guid profileId);
        
        [Post("/Profiles/UpgradeToCelebrity")]
        Task<APIServiceResponse<IDto>> UpgradeToCelebrityAsync();
        
        [Post("/Profiles/CancelUpgradeToCreator")]
        Task<APIServiceResponse<IDto>> CancelUpgradeToCreatorAsync();

        [Post("/Profiles/CreateExternalLink")]
        Task<APIServiceResponse<IDto>> CreateExternalLinkAsync(CreateExternalLinkInputDto input);
        
        [Post("/Profiles/EditExternalLink")]
        Task<APIServiceResponse<IDto>> EditExternalLinkAsync(EditExternalLinkInputDto input);
        
        /// <summary>
        /// externalLinkId is not in the route, so the DELETE carries it in the query string.
        /// </summary>
        [Delete("/Profiles/DeleteExternalLink")]
        Task<APIServiceResponse<IDto>> DeleteExternalLinkAsync(Guid externalLinkId);
        
        /// <summary>
        /// The list is the only parameter, so Refit serializes it as the POST body.
        /// </summary>
        [Post("/Profiles/ReorderExternalLinks")]
        Task<APIServiceResponse<IDto>> ReorderExternalLinksAsync(List<ExternalLinkOrderDto> input);
        
        [Post("/Profiles/AdViewed")]
        Task<APIServiceResponse<IDto>> SetAdViewedAsync();

        [Get("/Profiles/InvitationLink")]
        Task<APIServiceResponse<string>> GetInvitationLinkAsync();
    }
}
