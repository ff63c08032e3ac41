#nullable enable
#pragma warning disable CS1591
#pragma warning disable CS0108
#pragma warning disable 1998
#pragma warning disable CS8618
namespace Refit.Implementation
{
    using global::System;
    using global::System.Net;
    using global::System.Net.Http;
    using global::System.Net.Http.Headers;
    using global::System.Reflection;
    using global::System.Text;
    using global::System.Text.Json;
    using global::System.Threading.Tasks;
    using global::Refit;

    partial class Generated
    {
        partial class RenvalinFanGatewayContractsIFanAPI : global::Renvalin.FanGateway.Contracts.IFanAPI
        {
            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.SubmitPostResult>> global::FanGateway.Contracts.Post.IPostAPI.SubmitPost(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitPostDto post)
                {
                    var arguments = new object[] { post };
                    var func = requestBuilder.BuildRestResultFuncForMethod("SubmitPost", new Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitPostDto) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.SubmitPostResult>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<string>> global::FanGateway.Contracts.Post.IPostAPI.PurchaseContentAsync(global::Renvalin.FanGateway.Contracts.Post.Requests.PurchaseContentDto input)
                {
                    var arguments = new object[] { input };
                    var func = requestBuilder.BuildRestResultFuncForMethod("PurchaseContentAsync", new Type[] { typeof(global::Renvalin.FanGateway.Contracts.Post.Requests.PurchaseContentDto) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<string>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.DeletePostAsync(global::System.Guid id)
                {
                    var arguments = new object[] { id };
                    var func = requestBuilder.BuildRestResultFuncForMethod("DeletePostAsync", new Type[] { typeof(global::System.Guid) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.DeleteWelcomePosts()
                {
                    var arguments = new object[] {  };
                    var func = requestBuilder.BuildRestResultFuncForMethod("DeleteWelcomePosts", new Type[] {  });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.SharePostAsync(global::Renvalin.FanGateway.Contracts.Post.Requests.SharePostInputDto input)
                {
                    var arguments = new object[] { input };
                    var func = requestBuilder.BuildRestResultFuncForMethod("SharePostAsync", new Type[] { typeof(global::Renvalin.FanGateway.Contracts.Post.Requests.SharePostInputDto) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>> global::FanGateway.Contracts.Post.IPostAPI.GetWelcomePostAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetWelcomePostDto input)
                {
                    var arguments = new object[] { input };
                    var func = requestBuilder.BuildRestResultFuncForMethod("GetWelcomePostAsync", new Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetWelcomePostDto) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.RequestCoverPhotoUpdateResult>> global::FanGateway.Contracts.Post.IPostAPI.RequestCoverPhotoUpdateAsync(global::System.Guid postId)
                {
                    var arguments = new object[] { postId };
                    var func = requestBuilder.BuildRestResultFuncForMethod("RequestCoverPhotoUpdateAsync", new Type[] { typeof(global::System.Guid) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.RequestCoverPhotoUpdateResult>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.NotifyCoverPhotoUpdatedAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.NotifyCoverPhotoUpdatedDto dto)
                {
                    var arguments = new object[] { dto };
                    var func = requestBuilder.BuildRestResultFuncForMethod("NotifyCoverPhotoUpdatedAsync", new Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.NotifyCoverPhotoUpdatedDto) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.RequestCoverPhotoUpdateResult>> global::FanGateway.Contracts.Post.IPostAPI.RequestSeriesCoverPhotoUpdateAsync(global::System.Guid seriesId)
                {
                    var arguments = new object[] { seriesId };
                    var func = requestBuilder.BuildRestResultFuncForMethod("RequestSeriesCoverPhotoUpdateAsync", new Type[] { typeof(global::System.Guid) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.RequestCoverPhotoUpdateResult>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.NotifySeriesCoverPhotoUpdatedAsync(global::Renvalin.FanGateway.Contracts.Post.Requests.NotifySeriesCoverPhotoUpdatedDto dto)
                {
                    var arguments = new object[] { dto };
                    var func = requestBuilder.BuildRestResultFuncForMethod("NotifySeriesCoverPhotoUpdatedAsync", new Type[] { typeof(global::Renvalin.FanGateway.Contracts.Post.Requests.NotifySeriesCoverPhotoUpdatedDto) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.CreateOrUpdateSeriesResultDto>> global::FanGateway.Contracts.Post.IPostAPI.CreateOrUpdateSeriesAsync(global::Renvalin.FanGateway.Contracts.Post.Requests.CreateOrUpdateSeriesDto input)
                {
                    var arguments = new object[] { input };
                    var func = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateSeriesAsync", new Type[] { typeof(global::Renvalin.FanGateway.Contracts.Post.Requests.CreateOrUpdateSeriesDto) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.CreateOrUpdateSeriesResultDto>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Post.Responses.SeriesDto>>> global::FanGateway.Contracts.Post.IPostAPI.GetAllSeriesByProfileAsync(global::Renvalin.FanGateway.Contracts.Post.Requests.SeriesListInputDto input)
                {
                    var arguments = new object[] { input };
                    var func = requestBuilder.BuildRestResultFuncForMethod("GetAllSeriesByProfileAsync", new Type[] { typeof(global::Renvalin.FanGateway.Contracts.Post.Requests.SeriesListInputDto) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Post.Responses.SeriesDto>>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Post.Responses.SeriesDto>> global::FanGateway.Contracts.Post.IPostAPI.GetSeriesByIdAsync(global::System.Guid seriesId, bool includeDetails)
                {
                    var arguments = new object[] { seriesId, includeDetails };
                    var func = requestBuilder.BuildRestResultFuncForMethod("GetSeriesByIdAsync", new Type[] { typeof(global::System.Guid), typeof(bool) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Post.Responses.SeriesDto>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.ReorderEpisodesAsync(global::System.Guid seriesId, global::System.Collections.Generic.List<global::Renvalin.FanGateway.Contracts.Post.Requests.EpisodeOrderDto> newEpisodesOrder)
                {
                    var arguments = new object[] { seriesId, newEpisodesOrder };
                    var func = requestBuilder.BuildRestResultFuncForMethod("ReorderEpisodesAsync", new Type[] { typeof(global::System.Guid), typeof(global::System.Collections.Generic.List<global::Renvalin.FanGateway.Contracts.Post.Requests.EpisodeOrderDto>) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.DeleteSeriesByIdAsync(global::System.Guid id)
                {
                    var arguments = new object[] { id };
                    var func = requestBuilder.BuildRestResultFuncForMethod("DeleteSeriesByIdAsync", new Type[] { typeof(global::System.Guid) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.DeleteEpisodeByIdAsync(global::System.Guid episodeId)
                {
                    var arguments = new object[] { episodeId };
                    var func = requestBuilder.BuildRestResultFuncForMethod("DeleteEpisodeByIdAsync", new Type[] { typeof(global::System.Guid) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<string>>> global::FanGateway.Contracts.Post.IPostAPI.GetHashtagSuggestionsAsync(int topHashtagsNumber, string hashtag)
                {
                    var arguments = new object[] { topHashtagsNumber, hashtag };
                    var func = requestBuilder.BuildRestResultFuncForMethod("GetHashtagSuggestionsAsync", new Type[] { typeof(int), typeof(string) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<string>>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.FanGateway.Contracts.Post.Responses.HashtagDto>>> global::FanGateway.Contracts.Post.IPostAPI.GetHashtagSuggestionsWithCountAsync(int topHashtagsNumber, string hashtag)
                {
                    var arguments = new object[] { topHashtagsNumber, hashtag };
                    var func = requestBuilder.BuildRestResultFuncForMethod("GetHashtagSuggestionsWithCountAsync", new Type[] { typeof(int), typeof(string) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.FanGateway.Contracts.Post.Responses.HashtagDto>>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.ProfileService.Application.Contracts.Responses.ProfileDto>> global::FanGateway.Contracts.Profile.IProfileAPI.GetProfileAsync()
                {
                    var arguments = new object[] {  };
                    var func = requestBuilder.BuildRestResultFuncForMethod("GetProfileAsync", new Type[] {  });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.ProfileService.Application.Contracts.Responses.ProfileDto>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Profile.Responses.ContentCreatorProfileDto>> global::FanGateway.Contracts.Profile.IProfileAPI.GetContentCreatorProfile(global::System.Guid profileId, string uploadingPostIds)
                {
                    var arguments = new object[] { profileId, uploadingPostIds };
                    var func = requestBuilder.BuildRestResultFuncForMethod("GetContentCreatorProfile", new Type[] { typeof(global::System.Guid), typeof(string) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Profile.Responses.ContentCreatorProfileDto>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Profile.Responses.FanProfileDto>> global::FanGateway.Contracts.Profile.IProfileAPI.GetFanProfile(global::System.Guid profileId)
                {
                    var arguments = new object[] { profileId };
                    var func = requestBuilder.BuildRestResultFuncForMethod("GetFanProfile", new Type[] { typeof(global::System.Guid) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Profile.Responses.FanProfileDto>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Profile.Responses.SearchProfileDto>>> global::FanGateway.Contracts.Profile.IProfileAPI.SearchProfilesAsync(global::Renvalin.FanGateway.Contracts.Profile.Requests.SearchProfilesInputDto input)
                {
                    var arguments = new object[] { input };
                    var func = requestBuilder.BuildRestResultFuncForMethod("SearchProfilesAsync", new Type[] { typeof(global::Renvalin.FanGateway.Contracts.Profile.Requests.SearchProfilesInputDto) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Profile.Responses.SearchProfileDto>>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Profile.IProfileAPI.UpdateProfileBasicInfoAsync(global::Renvalin.FanGateway.Contracts.Profile.Requests.UpdateProfileBasicInfoDto input)
                {
                    var arguments = new object[] { input };
                    var func = requestBuilder.BuildRestResultFuncForMethod("UpdateProfileBasicInfoAsync", new Type[] { typeof(global::Renvalin.FanGateway.Contracts.Profile.Requests.UpdateProfileBasicInfoDto) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Profile.IProfileAPI.UpdateProfileTalentInfoAsync(global::Renvalin.FanGateway.Contracts.Profile.Requests.UpdateProfileTalentInfoDto input)
                {
                    var arguments = new object[] { input };
                    var func = requestBuilder.BuildRestResultFuncForMethod("UpdateProfileTalentInfoAsync", new Type[] { typeof(global::Renvalin.FanGateway.Contracts.Profile.Requests.UpdateProfileTalentInfoDto) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Profile.IProfileAPI.UpdateProfileSocialMediaInfoAsync(global::Renvalin.FanGateway.Contracts.Profile.Requests.UpdateProfileSocialMediaInfoDto input)
                {
                    var arguments = new object[] { input };
                    var func = requestBuilder.BuildRestResultFuncForMethod("UpdateProfileSocialMediaInfoAsync", new Type[] { typeof(global::Renvalin.FanGateway.Contracts.Profile.Requests.UpdateProfileSocialMediaInfoDto) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.ProfileService.Application.Contracts.Responses.RequestProfilePicResult>> global::FanGateway.Contracts.Profile.IProfileAPI.RequestProfilePicUpload()
                {
                    var arguments = new object[] {  };
                    var func = requestBuilder.BuildRestResultFuncForMethod("RequestProfilePicUpload", new Type[] {  });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.ProfileService.Application.Contracts.Responses.RequestProfilePicResult>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<string>> global::FanGateway.Contracts.Profile.IProfileAPI.UpdateProfilePicAsync(global::System.Guid profilePicId)
                {
                    var arguments = new object[] { profilePicId };
                    var func = requestBuilder.BuildRestResultFuncForMethod("UpdateProfilePicAsync", new Type[] { typeof(global::System.Guid) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<string>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Profile.IProfileAPI.UpdateUsernameAsync(global::Renvalin.Services.ProfileService.Application.Contracts.Requests.UpdateUsernameModel input)
                {
                    var arguments = new object[] { input };
                    var func = requestBuilder.BuildRestResultFuncForMethod("UpdateUsernameAsync", new Type[] { typeof(global::Renvalin.Services.ProfileService.Application.Contracts.Requests.UpdateUsernameModel) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Profile.IProfileAPI.UpdateCreatorProfileAsync(global::Renvalin.FanGateway.Contracts.Profile.Requests.UpdateCreatorProfileDto input)
                {
                    var arguments = new object[] { input };
                    var func = requestBuilder.BuildRestResultFuncForMethod("UpdateCreatorProfileAsync", new Type[] { typeof(global::Renvalin.FanGateway.Contracts.Profile.Requests.UpdateCreatorProfileDto) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Profile.IProfileAPI.AgreeTermsAndConditionsAsync(bool agree)
                {
                    var arguments = new object[] { agree };
                    var func = requestBuilder.BuildRestResultFuncForMethod("AgreeTermsAndConditionsAsync", new Type[] { typeof(bool) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Profile.Responses.ProfileSettingsDto>> global::FanGateway.Contracts.Profile.IProfileAPI.GetProfileSettingsAsync()
                {
                    var arguments = new object[] {  };
                    var func = requestBuilder.BuildRestResultFuncForMethod("GetProfileSettingsAsync", new Type[] {  });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Profile.Responses.ProfileSettingsDto>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Profile.IProfileAPI.BlockProfileAsync(global::System.Guid profileId)
                {
                    var arguments = new object[] { profileId };
                    var func = requestBuilder.BuildRestResultFuncForMethod("BlockProfileAsync", new Type[] { typeof(global::System.Guid) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Profile.IProfileAPI.UpgradeToCelebrityAsync()
                {
                    var arguments = new object[] {  };
                    var func = requestBuilder.BuildRestResultFuncForMethod("UpgradeToCelebrityAsync", new Type[] {  });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Profile.IProfileAPI.CancelUpgradeToCreatorAsync()
                {
                    var arguments = new object[] {  };
                    var func = requestBuilder.BuildRestResultFuncForMethod("CancelUpgradeToCreatorAsync", new Type[] {  });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Profile.IProfileAPI.CreateExternalLinkAsync(global::Renvalin.FanGateway.Contracts.Profile.Requests.CreateExternalLinkInputDto input)
                {
                    var arguments = new object[] { input };
                    var func = requestBuilder.BuildRestResultFuncForMethod("CreateExternalLinkAsync", new Type[] { typeof(global::Renvalin.FanGateway.Contracts.Profile.Requests.CreateExternalLinkInputDto) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Profile.IProfileAPI.EditExternalLinkAsync(global::Renvalin.FanGateway.Contracts.Profile.Requests.EditExternalLinkInputDto input)
                {
                    var arguments = new object[] { input };
                    var func = requestBuilder.BuildRestResultFuncForMethod("EditExternalLinkAsync", new Type[] { typeof(global::Renvalin.FanGateway.Contracts.Profile.Requests.EditExternalLinkInputDto) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Profile.IProfileAPI.DeleteExternalLinkAsync(global::System.Guid externalLinkId)
                {
                    var arguments = new object[] { externalLinkId };
                    var func = requestBuilder.BuildRestResultFuncForMethod("DeleteExternalLinkAsync", new Type[] { typeof(global::System.Guid) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
                }

            /// <inheritdoc />
                Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Profile.IProfileAPI.ReorderExternalLinksAsync(global::System.Collections.Generic.List<global::Renvalin.Services.ProfileService.Application.Contracts.Requests.ExternalLinkOrderDto> input)
                {
                    var arguments = new object[] { input };
                    var func = requestBuilder.BuildRestResultFuncForMethod("ReorderExternalLinksAsync", new Type[] { typeof(global::System.Collections.Generic.List<global::Renvalin.Services.ProfileService.Application.Contracts.Requests.ExternalLinkOrderDto>) });
                    return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
                }
        }
    }
}
#pragma warning restore 1591
#pragma warning restore CS0108
#pragma warning restore 1998
#pragma warning restore CS8618
#nullable restore
