/*
 * Declares an asynchronous contract for post operations: fetching posts, likes, gifts, comments
 * and replies, complaints, purchases, cover photos, series and episodes, and hashtag suggestions.
 * Most members wrap their result in APIServiceResponse. SendGiftAsync and
 * NotifyContentUploadedAsync return a bare Task, and the two liker queries return plain strings.
 * Unqualified DTO types resolve from the PostService contract namespaces, while Requests.- and
 * Responses.-prefixed types come from the gateway's own contract namespaces through the aliases
 * below.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Services.PostService.Application.Contracts.Requests;
using Renvalin.Services.PostService.Application.Contracts.Responses;
using Requests = Renvalin.FanGateway.Contracts.Post.Requests;
using Responses = Renvalin.FanGateway.Contracts.Post.Responses;

namespace FanGateway.Contracts.Post;
public interface IPostAPI : IAPIService
{
    /// <summary>
    /// uploadingPostIds is optional and defaults to null, so a caller may pass only the profile id;
    /// the PPV variant below takes the same arguments.
    /// </summary>
    Task<APIServiceResponse<IEnumerable<PostDto>>> GetExclusivePostsByProfileIdAsync(Guid profileId, string uploadingPostIds = null);
    Task<APIServiceResponse<IEnumerable<PostDto>>> GetPPVPostsByProfileIdAsync(Guid profileId, string uploadingPostIds = null);
    Task<APIServiceResponse<IEnumerable<PostLikeDto>>> GetPostLikesAsync(Guid postId);
    /// <summary>
    /// One member covers both directions through the bool flag rather than separate like and unlike
    /// calls.
    /// </summary>
    Task<APIServiceResponse<IDto>> LikePostAsync(Guid postId, bool like);
    Task<APIServiceResponse<IEnumerable<GiftDto>>> GetAllAvailableGiftsAsync(Guid postId);
    /// <summary>
    /// No response wrapper is returned, so callers get no result payload beyond task completion.
    /// </summary>
    Task SendGiftAsync(SendGiftDto input);
    Task<APIServiceResponse<PostCommentsDto>> GetPostCommentsAsync(GetCommentsInputDto dto);
    Task<APIServiceResponse<Guid?>> AddCommentAsync(CommentInputDto dto);
    Task<APIServiceResponse<IDto>> EditCommentAsync(EditCommentInputDto dto);
    Task<APIServiceResponse<Guid?>> AddReplyAsync(ReplyInputDto dto);
    /// <summary>
    /// Replies are edited with the same EditCommentInputDto type used by EditCommentAsync.
    /// </summary>
    Task<APIServiceResponse<IDto>> EditReplyAsync(EditCommentInputDto dto);
    Task<APIServiceResponse<IDto>> LikeCommentAsync(SubmitLikeDto dto);
    Task<APIServiceResponse<IDto>> LikeReplyAsync(SubmitLikeDto dto);
    Task<APIServiceResponse<IDto>> DeleteCommentAsync(Guid commentId);
    Task<APIServiceResponse<IDto>> DeleteReplyAsync(Guid replyId);
    /// <summary>
    /// Likers come back as bare strings without the APIServiceResponse wrapper, unlike the like and
    /// delete calls above.
    /// </summary>
    Task<IEnumerable<string>> GetCommentLikersAsync(Guid commentId);
    Task<IEnumerable<string>> GetReplyLikersAsync(Guid replyId);
    Task NotifyContentUploadedAsync(ContentUploadedDto dto);
    Task<APIServiceResponse<IEnumerable<Responses.ReportingReasonDto>>> GetReportingReasonsAsync();
    Task<APIServiceResponse<IDto>> SubmitPostComplaintAsync(Requests.SubmitPostComplaintDto input);
    Task<APIServiceResponse<SubmitPostResult>> SubmitPost(SubmitPostDto post);
    Task<APIServiceResponse<string>> PurchaseContentAsync(Requests.PurchaseContentDto input);
    Task<APIServiceResponse<IDto>> DeletePostAsync(Guid id);
    Task<APIServiceResponse<IDto>> DeleteWelcomePosts();
    Task<APIServiceResponse<IDto>> SharePostAsync(Requests.SharePostInputDto input);
    Task<APIServiceResponse<PostDto>> GetWelcomePostAsync(GetWelcomePostDto input);
    Task<APIServiceResponse<RequestCoverPhotoUpdateResult>> RequestCoverPhotoUpdateAsync(Guid postId);
    Task<APIServiceResponse<IDto>> NotifyCoverPhotoUpdatedAsync(NotifyCoverPhotoUpdatedDto dto);
    Task<APIServiceResponse<RequestCoverPhotoUpdateResult>> RequestSeriesCoverPhotoUpdateAsync(Guid seriesId);
    Task<APIServiceResponse<IDto>> NotifySeriesCoverPhotoUpdatedAsync(Requests.NotifySeriesCoverPhotoUpdatedDto dto);
    Task<APIServiceResponse<CreateOrUpdateSeriesResultDto>> CreateOrUpdateSeriesAsync(Requests.CreateOrUpdateSeriesDto input);
    /// <summary>
    /// PagingResponseDto is fully qualified here because no using directive imports its namespace.
    /// </summary>
    Task<APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Responses.SeriesDto>>> GetAllSeriesByProfileAsync(Requests.SeriesListInputDto input);
    Task<APIServiceResponse<Responses.SeriesDto>> GetSeriesByIdAsync(Guid seriesId, bool includeDetails);
    Task<APIServiceResponse<IDto>> ReorderEpisodesAsync(Guid seriesId, List<Requests.EpisodeOrderDto> newEpisodesOrder);
    Task<APIServiceResponse<IDto>> DeleteSeriesByIdAsync(Guid id);
    Task<APIServiceResponse<IDto>> DeleteEpisodeByIdAsync(Guid episodeId);
    /// <summary>
    /// Both hashtag members take the same arguments; this one returns only strings, while the next
    /// returns Responses.HashtagDto items.
    /// </summary>
    Task<APIServiceResponse<List<string>>> GetHashtagSuggestionsAsync(int topHashtagsNumber, string hashtag);
    Task<APIServiceResponse<List<Responses.HashtagDto>>> GetHashtagSuggestionsWithCountAsync(int topHashtagsNumber, string hashtag);

}
