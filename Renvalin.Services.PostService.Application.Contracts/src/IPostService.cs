/*
 * Declares the typed HTTP client that other code uses to call the post service through Refit,
 * which generates the implementation from the attributes. Each method maps to one endpoint under
 * /Posts. Refit fills route placeholders from same-named parameters, serializes [Body] arguments
 * into the request body, and sends the remaining arguments as query-string values. Most results
 * come back wrapped in APIServiceResponse, while bare Task methods return nothing. The interface
 * holds no state and sets no call order, so each method is an independent request covering posts,
 * comments, gifts, moderation, series, violations, hashtags and chart data.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Renvalin.Post.Shared;
using Renvalin.Services.PostService.Application.Contracts.Requests;
using Renvalin.Services.PostService.Application.Contracts.Responses;
using Refit;

namespace Renvalin.Services.PostService.Application.Contracts;

/// <summary>
/// Every route here is relative, so the HttpClient that Refit is given must carry the service's
/// base address. A route change on the server side needs the matching attribute path changed here,
/// or calls fail at runtime rather than at compile time.
/// </summary>
public interface IPostService
{
    /// <summary>
    /// Returns a bare Task, so the caller gets no body back. Refit throws ApiException on a
    /// non-success status code, which is the only sign of failure.
    /// </summary>
    [Post("/Posts/Create")]
    Task CreatePostAsync([Body] CreatePostDto post);

    /// <summary>
    /// postId is substituted into the path, and includeLikesCount is sent as a query-string value.
    /// </summary>
    [Get("/Posts/{postId}")]
    Task<APIServiceResponse<PostDto>> GetPostAsync(Guid postId, [Query]bool includeLikesCount);

    /// <summary>
    /// Like CreatePostAsync, this returns a bare Task, so a non-success status surfaces only as an
    /// exception.
    /// </summary>
    [Post("/Posts/NotifyContentUploaded")]
    Task NotifyContentUploadedAsync([Body]ContentUploadedDto dto);

    /// <summary>
    /// The only input is postId in the path, so the POST carries no body.
    /// </summary>
    [Post("/Posts/ReEncodeVideo/{postId}")]
    Task ReEncodeVideo(Guid postId);
    
    [Post("/Posts/SubmitPost")]
    Task<APIServiceResponse<SubmitPostResult>> SubmitPost([Body]SubmitPostDto post);

    /// <summary>
    /// The route has one placeholder, so profileId fills it and nothing else is sent.
    /// </summary>
    [Get("/Posts/profile/{profileId}")]
    Task<APIServiceResponse<IEnumerable<PostDto>>> GetPostsByProfileIdAsync(Guid profileId);
    
    /// <summary>
    /// uploadingPostIds is a single string rather than a list, and Refit leaves its contents
    /// unchanged, so the caller must format it in whatever way the server parses.
    /// </summary>
    [Get("/Posts/profile/{profileId}/free")]
    Task<APIServiceResponse<IEnumerable<PostDto>>> GetFreePostsByProfileIdAsync(Guid profileId, [Query] string? uploadingPostIds);
    
    /// <summary>
    /// asFan has no [Query] attribute but still becomes a query-string value, because it matches no
    /// route placeholder and is not a body.
    /// </summary>
    [Get("/Posts/profile/{profileId}/exclusive")]
    Task<APIServiceResponse<IEnumerable<PostDto>>> GetExclusivePostsByProfileIdAsync(
        Guid profileId, [Query] string? uploadingPostIds, bool asFan);
    
    [Get("/Posts/profile/{profileId}/ppv")]
    Task<APIServiceResponse<IEnumerable<PostDto>>> GetPPVPostsByProfileIdAsync(
        Guid profileId, [Query] string? uploadingPostIds);
    
    [Get("/Posts/profile/{profileId}/purchased")]
    Task<APIServiceResponse<IEnumerable<PostDto>>> GetPurchasedPostsByProfileIdAsync(Guid profileId);

    /// <summary>
    /// Returns only the ids, not full PostDto objects, for callers that just need membership
    /// checks.
    /// </summary>
    [Get("/Posts/profile/{profileId}/purchasedIds")]
    Task<APIServiceResponse<List<Guid>>> GetPurchasedPostIdsByProfileIdAsync(Guid profileId);
    
    /// <summary>
    /// count is placed in the path, e.g. GetLastNPostsAsync(5) requests /Posts/Last/5.
    /// </summary>
    [Get("/Posts/Last/{count}")]
    Task<APIServiceResponse<IEnumerable<PostDto>>> GetLastNPostsAsync(int count);

    [Get("/Posts/GetLast10DitinctExclusive")]
    Task<APIServiceResponse<List<Guid>>> GetLast10DitinctExclusiveAsync();

    /// <summary>
    /// model has no attribute and no matching placeholder, so Refit flattens its properties into
    /// the query string of this GET.
    /// </summary>
    [Get("/Posts/Feed")]
    Task<APIServiceResponse<IEnumerable<PostDto>>> GetFeedPosts(GetFeedPostsModel model);

    [Get("/Posts/{postId}/Likes")]
    Task<APIServiceResponse<IEnumerable<PostLikeDto>>> GetPostLikesAsync(Guid postId);

    /// <summary>
    /// The same SubmitLikeDto type is posted by LikeCommentAsync and LikeReplyAsync. A change to
    /// its shape affects all three endpoints.
    /// </summary>
    [Post("/Posts/Like")]
    Task<APIServiceResponse<IDto>> LikePostAsync([Body] SubmitLikeDto dto);
    /// <summary>
    /// All three arguments fill path segments, so the like or unlike flag travels in the URL rather
    /// than in a body.
    /// </summary>
    [Post("/Posts/SaveLike/{postId}/{profileId}/{like}")]
    Task<APIServiceResponse<IDto>> SaveLikeAsync(Guid postId, Guid profileId, bool like);

    [Post("/Posts/IncrementGiftReceived/{postId}")]
    Task<APIServiceResponse<IDto>> IncrementGiftReceivedAsync(Guid postId);

    /// <summary>
    /// The same SharePostInputModel is also posted by SharePostAsync.
    /// </summary>
    [Post("/Posts/IncrementShare")]
    Task<APIServiceResponse<IDto>> IncrementShareAsync([Body] SharePostInputModel input);


    [Get("/Posts/AllAvailableGifts/{postId}")]
    Task<APIServiceResponse<IEnumerable<GiftDto>>> GetAllAvailableGiftsAsync(Guid postId);
    
    /// <summary>
    /// Like CreatePostAsync, this gives the caller no result body, and failure shows only as an
    /// exception.
    /// </summary>
    [Post("/Posts/SendGift")]
    Task SendGiftAsync([Body] SendGiftDto dto);

    /// <summary>
    /// The input DTO is serialized into the body of a GET. GetReportingReasonsPagedAsync,
    /// GetPostsComplaintsPagedAsync, GetUnpublishedPostsAsync, GetAllSeriesByProfileAsync, the
    /// violation listings and GetHashtagsPagedAsync are declared the same way.
    /// </summary>
    [Get("/Posts/Comments")]
    Task<APIServiceResponse<PostCommentsDto>> GetPostCommentsAsync([Body] GetCommentsInputDto dto);

    /// <summary>
    /// Unlike GetPostCommentsAsync, this flattens its input into the query string because it is
    /// marked [Query].
    /// </summary>
    [Get("/Posts/CommentsForAdmin")]
    Task<APIServiceResponse<List<CommentDto>>> GetPostCommentsForAdminAsync(
        [Query] GetPostCommentsInputModel input);

    /// <summary>
    /// The Guid in the response is nullable, so callers must handle a response that carries no id.
    /// </summary>
    [Post("/Posts/AddComment")]
    Task<APIServiceResponse<Guid?>> AddCommentAsync([Body] CommentInputDto dto);

    /// <summary>
    /// EditReplyAsync posts the same EditCommentInputDto type.
    /// </summary>
    [Post("/Posts/EditComment")]
    Task<APIServiceResponse<IDto>> EditCommentAsync([Body]EditCommentInputDto dto);

    [Post("/Posts/AddReply")]
    Task<APIServiceResponse<Guid?>> AddReplyAsync([Body] ReplyInputDto dto);

    [Post("/Posts/EditReply")]
    Task<APIServiceResponse<IDto>> EditReplyAsync([Body]EditCommentInputDto dto);

    [Post("/Posts/LikeComment")]
    Task<APIServiceResponse<IDto>> LikeCommentAsync([Body] SubmitLikeDto dto);

    [Post("/Posts/LikeReply")]
    Task<APIServiceResponse<IDto>> LikeReplyAsync([Body] SubmitLikeDto dto);

    /// <summary>
    /// The route has no placeholder, so commentId is appended as a query-string value.
    /// DeleteReplyAsync, GetCommentLikersAsync and GetReplyLikersAsync pass their ids the same way.
    /// </summary>
    [Delete("/Posts/DeleteComment")]
    Task<APIServiceResponse<IDto>> DeleteCommentAsync(Guid commentId);

    [Delete("/Posts/DeleteReply")]
    Task<APIServiceResponse<IDto>> DeleteReplyAsync(Guid replyId);

    /// <summary>
    /// The response body is deserialized straight into a string sequence, with no
    /// APIServiceResponse wrapper.
    /// </summary>
    [Get("/Posts/CommentLikers")]
    Task<IEnumerable<string>> GetCommentLikersAsync(Guid commentId);

    [Get("/Posts/ReplyLikers")]
    Task<IEnumerable<string>> GetReplyLikersAsync(Guid replyId);

    [Get("/Posts/GetProfileVotingPosts/{profileId}")]
    Task<APIServiceResponse<IEnumerable<ProfileVotingPostModel>>> GetProfileVotingPostsAsync(Guid profileId);

    [Get("/Posts/GetVotingPost/{votingPostId}")]
    Task<APIServiceResponse<VotingPostModel>> GetVotingPostAsync(Guid votingPostId);

    [Post("/Posts/UpdateVotingPost")]
    Task<APIServiceResponse<IDto>> UpdateVotingPostAsync([Body] UpdateVotingPostModel input);

    /// <summary>
    /// Returns a Guid, presumably for the created or updated reason.
    /// CreateOrUpdateViolationReasonAsync, by contrast, returns only IDto.
    /// </summary>
    [Post("/Posts/ReportingReasons/CreateOrUpdate")]
    Task<APIServiceResponse<Guid>> CreateOrUpdateReportingReasonAsync([Body] CreateOrUpdateReportingReasonModel input);

    [Get("/Posts/ReportingReasons")]
    Task<APIServiceResponse<PagingResponseDto<ReportingReasonModel>>> GetReportingReasonsPagedAsync(
        [Body] PagingDto<IDto> input);

    [Delete("/Posts/ReportingReasons/{reasonId}")]
    Task<APIServiceResponse<IDto>> DeleteReportingReasonAsync(Guid reasonId);

    [Get("/Posts/Metadata/{postId}")]
    Task<APIServiceResponse<PostMetadataDto>> GetPostMetadataAsync(Guid postId);

    [Post("/Posts/SubmitPostComplaint")]
    Task<APIServiceResponse<IDto>> SubmitPostComplaintAsync([Body]SubmitPostComplaintModel input);

    /// <summary>
    /// Uses POST rather than GET so that an id list of any length travels in the body instead of
    /// the URL.
    /// </summary>
    [Post("/Posts/NPosts")]
    Task<APIServiceResponse<IEnumerable<PostDto>>> GetNPostsAsync([Body] List<Guid> postsIds);

    [Get("/Posts/Complaints/{postId}")]
    Task<APIServiceResponse<IEnumerable<PostComplaintModel>>> GetPostComplaintsAsync(Guid postId);

    [Get("/Posts/GetRandomPostPhoto/{profileId}")]
    Task<APIServiceResponse<string>> GetRandomPostPhotoAsync(Guid profileId);

    /// <summary>
    /// id fills the path segment named {id}. Renaming either one breaks the substitution.
    /// </summary>
    [Delete("/Posts/Delete/{id}")]
    Task<APIServiceResponse<IDto>> DeletePostAsync(Guid id);

    /// <summary>
    /// Takes no arguments, so the request names no post or profile.
    /// </summary>
    [Delete("/Posts/DeleteWelcomePosts")]
    Task<APIServiceResponse<IDto>> DeleteWelcomePostsAsync();

    [Get("/Posts/PostsComplaints")]
    Task<APIServiceResponse<PagingResponseDto<PostsComplaintsModel>>> GetPostsComplaintsPagedAsync([Body] GetPostsComplaintsInputModel input);

    /// <summary>
    /// BlockPostAsync and UnblockPostAsync post the same SubmitPostActionModel type. Block returns
    /// a BlockPostResultModel, and Unblock returns a PostType value.
    /// </summary>
    [Post("/Posts/Block")]
    Task<APIServiceResponse<BlockPostResultModel>> BlockPostAsync([Body] SubmitPostActionModel input);

    [Post("/Posts/Unblock")]
    Task<APIServiceResponse<PostType>> UnblockPostAsync([Body] SubmitPostActionModel input);

    [Get("/Posts/Actions/{postId}")]
    Task<APIServiceResponse<IEnumerable<PostActionModel>>> GetPostActionsAsync(Guid postId);

    [Post("/Posts/GetExclusiveFeed")]
    Task<APIServiceResponse<IEnumerable<PostDto>>> FetchExclusiveFeed([Body] GetExclusiveFeedModel input);

    [Post("/Posts/PurchaseContent")]
    Task<APIServiceResponse<string>> PurchaseContentAsync([Body] PurchaseContentModel input);

    [Get("/Posts/GetAllPPVPosts")]
    Task<APIServiceResponse<IEnumerable<PostDto>>> GetAllPPVPosts();

    [Get("/Posts/GetUnpublishedPosts")]
    Task<APIServiceResponse<PagingResponseDto<PostDto>>> GetUnpublishedPostsAsync([Body] GetUnpublishedPostsInputModel input);

    [Post("/Posts/DismissPostComplaints")]
    Task<APIServiceResponse<IDto>> DismissPostComplaintsAsync([Body] DismissPostComplaintsInputModel input);

    /// <summary>
    /// RejectPostAsync posts the same UpdatePostStatusModel type, so one input shape drives both
    /// status changes.
    /// </summary>
    [Post("/Posts/Publish")]
    Task<APIServiceResponse<IDto>> PublishPostAsync([Body] UpdatePostStatusModel input);

    [Post("/Posts/Reject")]
    Task<APIServiceResponse<IDto>> RejectPostAsync([Body] UpdatePostStatusModel input);

    /// <summary>
    /// id and profileId fill the path. seriesId matches no placeholder, so it is sent as a
    /// query-string value.
    /// </summary>
    [Post("/Posts/NotifyPostPublished/{id}/{profileId}")]
    Task NotifyPostPublished(Guid id, Guid profileId, Guid? seriesId);

    [Post("/Posts/Share")]
    Task<APIServiceResponse<IDto>> SharePostAsync([Body]SharePostInputModel input);

    /// <summary>
    /// [Query] flattens the properties of GetWelcomePostModel into the query string.
    /// </summary>
    [Get("/Posts/GetWelcomePost")]
    Task<APIServiceResponse<PostDto>> GetWelcomePostAsync([Query]GetWelcomePostModel input);

    [Get("/Posts/GetTags")]
    Task<APIServiceResponse<IEnumerable<TagModel>>> GetTagsAsync();

    /// <summary>
    /// CreateOrAssignPostTagsAsync posts the same AssignPostTagsModel type to a separate route.
    /// </summary>
    [Post("/Posts/AssignPostTags")]
    Task<APIServiceResponse<IDto>> AssignPostTagsAsync([Body]AssignPostTagsModel input);

    [Post("/Posts/CreateOrAssignPostTags")]
    Task<APIServiceResponse<IDto>> CreateOrAssignPostTagsAsync([Body]AssignPostTagsModel input);
    
    [Get("/Posts/GetPostAdminComments/{postId}")]
    Task<APIServiceResponse<IEnumerable<PostAdminCommentModel>>> GetPostAdminCommentsAsync(Guid postId);

    [Post("/Posts/AddAdminComment")]
    Task<APIServiceResponse<IDto>> AddAdminCommentAsync([Body] AddPostAdminCommentModel input);

    /// <summary>
    /// Own and other admin comment deletes are separate routes with the same argument shape. The
    /// caller picks the route.
    /// </summary>
    [Delete("/Posts/DeleteOwnAdminComment/{commentId}")]
    Task<APIServiceResponse<IDto>> DeleteOwnAdminCommentAsync(Guid commentId);

    [Delete("/Posts/DeleteOtherAdminComment/{commentId}")]
    Task<APIServiceResponse<IDto>> DeleteOtherAdminCommentAsync(Guid commentId);

    [Get("/Posts/GetAdminComment/{commentId}")]
    Task<APIServiceResponse<PostAdminCommentModel>> GetAdminCommentAsync(Guid commentId);

    [Get("/Posts/GetFeaturedPostIds")]
    Task<APIServiceResponse<List<Guid>>> GetFeaturedPostIdsAsync();

    /// <summary>
    /// Both postId and the isFeatured flag are path segments, so one route both sets and clears the
    /// featured state.
    /// </summary>
    [Post("/Posts/SetFeaturedPost/{postId}/{isFeatured}")]
    Task<APIServiceResponse<IDto>> SetFeaturedPostAsync(Guid postId, bool isFeatured);

    /// <summary>
    /// The whole list goes in one body, so a reorder is sent as one request rather than per item.
    /// </summary>
    [Post("/Posts/OrderFeaturedPosts")]
    Task<APIServiceResponse<IDto>> OrderFeaturedPostsAsync([Body] List<OrderFeaturedPostsModel> input);

    [Get("/Posts/GetProfilePostsCount/{profileId}/{includeDetails}")]
    Task<APIServiceResponse<PostsCountModel>> GetProfilePostsCountAsync(Guid profileId, bool includeDetails);

    /// <summary>
    /// RequestSeriesCoverPhotoUpdateAsync returns the same RequestCoverPhotoUpdateResult type for
    /// series.
    /// </summary>
    [Post("/Posts/RequestCoverPhotoUpdate/{postId}")]
    Task<APIServiceResponse<RequestCoverPhotoUpdateResult>> RequestCoverPhotoUpdateAsync(Guid postId);

    /// <summary>
    /// Takes a NotifyCoverPhotoUpdatedDto, while the series counterpart takes
    /// NotifySeriesCoverPhotoUpdatedModel.
    /// </summary>
    [Post("/Posts/NotifyCoverPhotoUpdated")]
    Task<APIServiceResponse<IDto>> NotifyCoverPhotoUpdatedAsync([Body] NotifyCoverPhotoUpdatedDto dto);
    
    [Post("/Posts/CreateOrUpdateSeries")]
    Task<APIServiceResponse<CreateOrUpdateSeriesResultModel>> CreateOrUpdateSeriesAsync(
        [Body]CreateOrUpdateSeriesModel input);

    [Post("/Posts/RequestSeriesCoverPhotoUpdate/{seriesId}")]
    Task<APIServiceResponse<RequestCoverPhotoUpdateResult>> RequestSeriesCoverPhotoUpdateAsync(Guid seriesId);

    [Post("/Posts/NotifySeriesCoverPhotoUpdated")]
    Task<APIServiceResponse<IDto>> NotifySeriesCoverPhotoUpdatedAsync([Body] NotifySeriesCoverPhotoUpdatedModel dto);

    [Get("/Posts/GetAllSeriesByProfile")]
    Task<APIServiceResponse<PagingResponseDto<SeriesModel>>> GetAllSeriesByProfileAsync([Body] SeriesListInputModel input);

    [Get("/Posts/GetSeriesById/{seriesId}/{includeDetails}")]
    Task<APIServiceResponse<SeriesModel>> GetSeriesByIdAsync(Guid seriesId, bool includeDetails);

    /// <summary>
    /// seriesId is taken from the path and the new order list from the body, so both are required
    /// for one call.
    /// </summary>
    [Post("/Posts/ReorderEpisodes/{seriesId}")]
    Task<APIServiceResponse<IDto>> ReorderEpisodesAsync(Guid seriesId, [Body]List<EpisodeOrderModel> newEpisodesOrder);

    [Delete("/Posts/DeleteSeriesById/{id}")]
    Task<APIServiceResponse<IDto>> DeleteSeriesByIdAsync(Guid id);

    [Delete("/Posts/DeleteEpisodeById/{episodeId}")]
    Task<APIServiceResponse<IDto>> DeleteEpisodeByIdAsync(Guid episodeId);

    [Post("/Posts/ViolationReasons/CreateOrUpdate")]
    Task<APIServiceResponse<IDto>> CreateOrUpdateViolationReasonAsync([Body] CreateOrUpdateViolationReasonModel input);

    [Get("/Posts/ViolationReasons")]
    Task<APIServiceResponse<PagingResponseDto<ViolationReasonModel>>> GetViolationReasonsPagedAsync([Body] PagingDto<IDto> input);

    [Delete("/Posts/ViolationReasons/{reasonId}")]
    Task<APIServiceResponse<IDto>> DeleteViolationReasonAsync(Guid reasonId);

    [Get("/Posts/ViolationReasons/{reasonId}")]
    Task<APIServiceResponse<ViolationReasonModel>> GetViolationReasonAsync(Guid reasonId);

    /// <summary>
    /// Both the profile id and the includeViolations flag are path segments.
    /// </summary>
    [Get("/Posts/GetProfileViolationScore/{profileId}/{includeViolations}")]
    Task<APIServiceResponse<ProfileViolationScoreModel>> GetProfileViolationScoreAsync(Guid profileId, bool includeViolations);

    [Post("/Posts/ViolationScoreBracketsActions/CreateOrUpdate")]
    Task<APIServiceResponse<IDto>> CreateOrUpdateViolationBracketsActionAsync([Body] CreateOrUpdateViolationBracketsActionModel input);

    [Get("/Posts/ViolationScoreBracketsActions")]
    Task<APIServiceResponse<PagingResponseDto<ViolationScoreBracketsActionModel>>> GetViolationScoreBracketsActionsPagedAsync([Body] PagingDto<IDto> input);

    [Delete("/Posts/ViolationScoreBracketsActions/{actionId}")]
    Task<APIServiceResponse<IDto>> DeleteViolationScoreBracketsActionAsync(Guid actionId);

    [Get("/Posts/GetAllViolationsActions")]
    Task<APIServiceResponse<PagingResponseDto<ProfileViolationActionModel>>> GetAllViolationsActionsAsync([Body] GetAllViolationsActionsModel input);

    [Get("/Posts/GetChildAbuseViolations")]
    Task<APIServiceResponse<PagingResponseDto<ChildAbuseViolationModel>>> GetChildAbuseViolationsAsync([Body] GetChildAbuseViolationsModel input);

    [Get("/Posts/GetChildAbuseViolation/{childAbuseViolationId}")]
    Task<APIServiceResponse<ChildAbuseViolationDetailsModel>> GetChildAbuseViolationAsync(Guid childAbuseViolationId);

    [Post("/Posts/UpdateChildAbuseViolation")]
    Task<APIServiceResponse<IDto>> UpdateChildAbuseViolationAsync([Body] UpdateChildAbuseViolationModel input);

    [Get("/Posts/GetCSAMViolationComments/{childAbuseViolationId}")]
    Task<APIServiceResponse<IEnumerable<CSAMViolationCommentModel>>> GetCSAMViolationCommentsAsync(Guid childAbuseViolationId);

    [Post("/Posts/AddCSAMViolationComment")]
    Task<APIServiceResponse<IDto>> AddCSAMViolationCommentAsync([Body] AddCSAMViolationCommentModel input);

    [Delete("/Posts/DeleteCSAMViolationComment/{commentId}")]
    Task<APIServiceResponse<IDto>> DeleteCSAMViolationCommentAsync(Guid commentId);

    [Get("/Posts/GetCSAMViolationComment/{commentId}")]
    Task<APIServiceResponse<CSAMViolationCommentModel>> GetCSAMViolationCommentAsync(Guid commentId);

    /// <summary>
    /// Returns a bare Task, and profileId is nullable even though it fills a path segment.
    /// </summary>
    [Post("/Posts/MigrateMedia/{profileId}")]
    Task MigrateMediaAsync(Guid? profileId);

    /// <summary>
    /// fromDate and toDate match no placeholder, so both are sent as query-string values. The other
    /// chart methods pass their dates the same way.
    /// </summary>
    [Get("/Posts/GetUserInteractionsChartData")]
    Task<APIServiceResponse<UserInteractionsChartDataModel>> GetUserInteractionsChartDataAsync(DateTime? fromDate, DateTime? toDate);
    
    [Get("/Posts/GetPostsPerTypeChartData")]   
    Task<APIServiceResponse<PostsPerTypeChartDataModel>> GetPostsPerTypeChartDataAsync(DateTime? fromDate, DateTime? toDate);

    /// <summary>
    /// topHashTagsNumber fills the path, and the optional date range goes in the query string.
    /// </summary>
    [Get("/Posts/GetTopUsedHashTagsChartData/{topHashTagsNumber}")]   
    Task<APIServiceResponse<List<TopUsedHashTagsChartModel>>> GetTopUsedHashTagsChartDataAsync(int topHashTagsNumber,
        DateTime? fromDate, DateTime? toDate);

    /// <summary>
    /// The number of suggestions is in the path, and the hashtag text to match is sent as a
    /// query-string value.
    /// </summary>
    [Get("/Posts/GetHashtagSuggestions/{topHashtagsNumber}")]
    Task<APIServiceResponse<List<string>>> GetHashtagSuggestionsAsync(int topHashtagsNumber, string hashtag);

    [Get("/Posts/GetHashtagSuggestionsWithCount/{topHashtagsNumber}")]
    Task<APIServiceResponse<List<HashtagModel>>> GetHashtagSuggestionsWithCountAsync(int topHashtagsNumber, string hashtag);

    /// <summary>
    /// GetHashtagSuggestionsWithCountAsync returns the same HashtagModel type as a plain list,
    /// without paging.
    /// </summary>
    [Get("/Posts/GetHashtagsPaged")]
    Task<APIServiceResponse<PagingResponseDto<HashtagModel>>> GetHashtagsPagedAsync([Body] GetHashtagsPagedModel input);
}
