/*
 * Declares Refit client routes for posts: posts by profile, likes, gifts, comments and replies,
 * complaints, purchases, series and episodes, cover photos and hashtag suggestions. Refit
 * generates the implementation. It replaces each {name} in a route with the parameter of the same
 * name and sends other value-type parameters as query-string values. On a POST it serializes the
 * single remaining reference-type parameter as the body. On a GET, DTO parameters are flattened
 * into the query string instead. Most calls come back wrapped in APIServiceResponse, while a few
 * return a bare Task or raw values.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Refit;
using Renvalin.FanGateway.Contracts.Post.Requests;
using Renvalin.FanGateway.Contracts.Post.Responses;
using Renvalin.Services.PostService.Application.Contracts.Requests;
using Renvalin.Services.PostService.Application.Contracts.Responses;

namespace FanGateway.Contracts.Post
{
    public partial interface IPostAPI : IAPIService
    {
        [Get("/Posts/{postId}")]
        Task<APIServiceResponse<PostDto>> GetPostAsync(Guid postId);
        
        /// <summary>
        /// profileId fills the route segment. uploadingPostIds is not in the template, so it is
        /// appended as a query-string parameter of the same name. The exclusive and PPV variants
        /// below bind the same way.
        /// </summary>
        [Get("/Posts/profile/{profileId}/free")]
        Task<APIServiceResponse<IEnumerable<PostDto>>> GetFreePostsByProfileIdAsync(Guid profileId, string uploadingPostIds);
        
        [Get("/Posts/profile/{profileId}/exclusive")]
        Task<APIServiceResponse<IEnumerable<PostDto>>> GetExclusivePostsByProfileIdAsync(Guid profileId, string uploadingPostIds);

        [Get("/Posts/profile/{profileId}/ppv")]
        Task<APIServiceResponse<IEnumerable<PostDto>>> GetPPVPostsByProfileIdAsync(Guid profileId, string uploadingPostIds);

        #region Postlikes
        [Get("/Posts/{postId}/Likes")]
        Task<APIServiceResponse<IEnumerable<PostLikeDto>>> GetPostLikesAsync(Guid postId);

        /// <summary>
        /// postId goes in the path and the like flag in the query string, so this POST carries no
        /// request body.
        /// </summary>
        [Post("/Posts/{postId}/Like")]
        Task<APIServiceResponse<IDto>> LikePostAsync(Guid postId, bool like);
        #endregion

        #region Sending Gifts

        [Get("/Posts/AllAvailableGifts/{postId}")]
        Task<APIServiceResponse<IEnumerable<GiftDto>>> GetAllAvailableGiftsAsync(Guid postId);

        /// <summary>
        /// A bare Task means no response body is read. Refit still raises an ApiException when the
        /// status code is not successful.
        /// </summary>
        [Post("/Posts/SendGift")]
        Task SendGiftAsync(SendGiftDto input);
        #endregion

        #region Comment and reply
        

        /// <summary>
        /// A GET has no body, so Refit flattens the DTO's public properties into query-string
        /// parameters.
        /// </summary>
        [Get("/Posts/Comments")]
        Task<APIServiceResponse<PostCommentsDto>> GetPostCommentsAsync(GetCommentsInputDto dto);

        [Post("/Posts/AddComment")]
        Task<APIServiceResponse<Guid?>> AddCommentAsync(CommentInputDto dto);

        [Post("/Posts/EditComment")]
        Task<APIServiceResponse<IDto>> EditCommentAsync(EditCommentInputDto dto);
        
        [Post("/Posts/AddReply")]
        Task<APIServiceResponse<Guid?>> AddReplyAsync(ReplyInputDto dto);
        
        [Post("/Posts/EditReply")]
        Task<APIServiceResponse<IDto>> EditReplyAsync(EditCommentInputDto dto);

        [Post("/Posts/LikeComment")]
        Task<APIServiceResponse<IDto>> LikeCommentAsync(SubmitLikeDto dto);

        [Post("/Posts/LikeReply")]
        Task<APIServiceResponse<IDto>> LikeReplyAsync(SubmitLikeDto dto);

        /// <summary>
        /// commentId is not part of the route, so this DELETE sends it in the query string.
        /// DeleteReplyAsync sends replyId the same way.
        /// </summary>
        [Delete("/Posts/DeleteComment")]
        Task<APIServiceResponse<IDto>> DeleteCommentAsync(Guid commentId);

        [Delete("/Posts/DeleteReply")]
        Task<APIServiceResponse<IDto>> DeleteReplyAsync(Guid replyId);

        /// <summary>
        /// Unlike most calls here, the response body is deserialized straight into a string
        /// sequence rather than an APIServiceResponse wrapper.
        /// </summary>
        [Get("/Posts/CommentLikers")]
        Task<IEnumerable<string>> GetCommentLikersAsync(Guid commentId);

        [Get("/Posts/ReplyLikers")]
        Task<IEnumerable<string>> GetReplyLikersAsync(Guid replyId);
        #endregion

        /// <summary>
        /// Returns a bare Task, so only the status code matters to the caller.
        /// </summary>
        [Post("/Posts/NotifyContentUploaded")]
        Task NotifyContentUploadedAsync(ContentUploadedDto dto);
        
        [Get("/Posts/ReportingReasons")]
        Task<APIServiceResponse<IEnumerable<ReportingReasonDto>>> GetReportingReasonsAsync();

        [Post("/Posts/SubmitPostComplaint")]
        Task<APIServiceResponse<IDto>> SubmitPostComplaintAsync(SubmitPostComplaintDto input);

        [Post("/Posts/SubmitPost")]
        Task<APIServiceResponse<SubmitPostResult>> SubmitPost(SubmitPostDto post);

        [Post("/Posts/PurchaseContent")]
        Task<APIServiceResponse<string>> PurchaseContentAsync(PurchaseContentDto input);

        [Delete("/Posts/Delete/{id}")]
        Task<APIServiceResponse<IDto>> DeletePostAsync(Guid id);

        [Delete("/Posts/DeleteWelcomePosts")]
        Task<APIServiceResponse<IDto>> DeleteWelcomePosts();

        [Post("/Posts/Share")]
        Task<APIServiceResponse<IDto>> SharePostAsync(SharePostInputDto input);

        [Get("/Posts/GetWelcomePost")]
        Task<APIServiceResponse<PostDto>> GetWelcomePostAsync(GetWelcomePostDto input);

        [Post("/Posts/RequestCoverPhotoUpdate/{postId}")]
        Task<APIServiceResponse<RequestCoverPhotoUpdateResult>> RequestCoverPhotoUpdateAsync(Guid postId);

        [Post("/Posts/NotifyCoverPhotoUpdated")]
        Task<APIServiceResponse<IDto>> NotifyCoverPhotoUpdatedAsync(NotifyCoverPhotoUpdatedDto dto);

        [Post("/Posts/RequestSeriesCoverPhotoUpdate/{seriesId}")]
        Task<APIServiceResponse<RequestCoverPhotoUpdateResult>> RequestSeriesCoverPhotoUpdateAsync(Guid seriesId);

        [Post("/Posts/NotifySeriesCoverPhotoUpdated")]
        Task<APIServiceResponse<IDto>> NotifySeriesCoverPhotoUpdatedAsync(NotifySeriesCoverPhotoUpdatedDto dto);

        [Post("/Posts/CreateOrUpdateSeries")]
        Task<APIServiceResponse<CreateOrUpdateSeriesResultDto>> CreateOrUpdateSeriesAsync(CreateOrUpdateSeriesDto input);

        [Get("/Posts/GetAllSeriesByProfile")]
        Task<APIServiceResponse<PagingResponseDto<SeriesDto>>> GetAllSeriesByProfileAsync(SeriesListInputDto input);

        /// <summary>
        /// Both the series id and the includeDetails flag are path segments, so every call supplies
        /// both.
        /// </summary>
        [Get("/Posts/GetSeriesById/{seriesId}/{includeDetails}")]
        Task<APIServiceResponse<SeriesDto>> GetSeriesByIdAsync(Guid seriesId, bool includeDetails);

        /// <summary>
        /// seriesId fills the route, and the list, as the only reference-type parameter left, is
        /// serialized as the POST body. Adding another unattributed reference-type parameter would
        /// make Refit reject the method.
        /// </summary>
        [Post("/Posts/ReorderEpisodes/{seriesId}")]
        Task<APIServiceResponse<IDto>> ReorderEpisodesAsync(Guid seriesId, List<EpisodeOrderDto> newEpisodesOrder);

        [Delete("/Posts/DeleteSeriesById/{id}")]
        Task<APIServiceResponse<IDto>> DeleteSeriesByIdAsync(Guid id);

        [Delete("/Posts/DeleteEpisodeById/{episodeId}")]
        Task<APIServiceResponse<IDto>> DeleteEpisodeByIdAsync(Guid episodeId);

        /// <summary>
        /// For example, topHashtagsNumber 5 with hashtag "art" requests
        /// /Posts/GetHashtagSuggestions/5?hashtag=art.
        /// </summary>
        [Get("/Posts/GetHashtagSuggestions/{topHashtagsNumber}")]
        Task<APIServiceResponse<List<string>>> GetHashtagSuggestionsAsync(int topHashtagsNumber, string hashtag);
        /// <summary>
        /// Binds the same way as the call above, but each item is a HashtagDto instead of a string.
        /// </summary>
        [Get("/Posts/GetHashtagSuggestionsWithCount/{topHashtagsNumber}")]
        Task<APIServiceResponse<List<HashtagDto>>>GetHashtagSuggestionsWithCountAsync(int topHashtagsNumber, string hashtag);
    }
}
