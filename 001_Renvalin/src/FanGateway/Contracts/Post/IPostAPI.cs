using Renvalin.Domain.Shared.APIService;
using Volo.Abp.Validation;
using global::FanGateway.Contracts.Post;
using Refit;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Renvalin.Services.PostService.Application.Contracts.Responses;
using Renvalin.Services.PostService.Application.Contracts.Requests;
using Renvalin.Services.PostService.Domain.Shared.Posts;
using Renvalin.FanGateway.Contracts.Post.Requests;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Renvalin.FanGateway.Contracts.Post.Responses;

namespace FanGateway.Contracts.Post;

/// <summary>
/// Post service client contract. Most members return the result inside APIServiceResponse, but a
/// few return bare values or a plain Task.
/// </summary>
public interface IPostAPI : IAPIService
{
    Task<APIServiceResponse<PostDto>> GetPostAsync(Guid postId);
    /// <summary>
    /// uploadingPostIds is a single string rather than a collection, so callers must agree on its
    /// format with the service side.
    /// </summary>
    Task<APIServiceResponse<IEnumerable<PostDto>>> GetFreePostsByProfileIdAsync(Guid profileId, string uploadingPostIds);
    Task<APIServiceResponse<IEnumerable<PostDto>>> GetExclusivePostsByProfileIdAsync(Guid profileId, string uploadingPostIds);
    Task<APIServiceResponse<IEnumerable<PostDto>>> GetPPVPostsByProfileIdAsync(Guid profileId, string uploadingPostIds);
    Task<APIServiceResponse<IEnumerable<PostLikeDto>>> GetPostLikesAsync(Guid postId);
    Task<APIServiceResponse<IDto>> LikePostAsync(Guid postId, bool like);
    Task<APIServiceResponse<IEnumerable<GiftDto>>> GetAllAvailableGiftsAsync(Guid postId);
    /// <summary>
    /// Returns a plain Task, so callers receive no APIServiceResponse wrapper for this call.
    /// </summary>
    Task SendGiftAsync(SendGiftDto input);

    #region Comment
    Task<APIServiceResponse<PostCommentsDto>> GetPostCommentsAsync(GetCommentsInputDto dto);
    Task<APIServiceResponse<Guid?>> AddCommentAsync(CommentInputDto dto);
    /// <summary>
    /// Synchronous wrapper around AddCommentAsync that blocks the calling thread on .Result until
    /// the call completes. Exceptions surface wrapped in an AggregateException rather than
    /// unwrapped as with await. The topicId argument is not passed to AddCommentAsync.
    /// </summary>
    APIServiceResponse<Guid?> AddPostCommentResponse(CommentInputDto dto, Guid topicId) => AddCommentAsync(dto).Result;
    Task<APIServiceResponse<IDto>> EditCommentAsync(EditCommentInputDto dto);
    Task<APIServiceResponse<Guid?>> AddReplyAsync(ReplyInputDto dto);
    /// <summary>
    /// Blocks on AddReplyAsync in the same way. The postId argument is not forwarded, so the reply
    /// is built from the dto alone.
    /// </summary>
    APIServiceResponse<Guid?> AddCommentReplyResponse(ReplyInputDto dto, Guid postId) => AddReplyAsync(dto).Result;
    Task<APIServiceResponse<IDto>> EditReplyAsync(EditCommentInputDto dto);
    Task<APIServiceResponse<IDto>> LikeCommentAsync(SubmitLikeDto dto);
    /// <summary>
    /// Blocking counterpart of LikeCommentAsync. The result depends only on the dto, whatever
    /// topicId is given.
    /// </summary>
    APIServiceResponse<IDto> LikePostCommentResponse(SubmitLikeDto dto, Guid topicId) => LikeCommentAsync(dto).Result;
    Task<APIServiceResponse<IDto>> LikeReplyAsync(SubmitLikeDto dto);
    /// <summary>
    /// Blocking counterpart of LikeReplyAsync. Like the other default members, implementers inherit
    /// it unless they override it.
    /// </summary>
    APIServiceResponse<IDto> LikeCommentReplyResponse(SubmitLikeDto dto, Guid topicId) => LikeReplyAsync(dto).Result;
    Task<APIServiceResponse<IDto>> DeleteCommentAsync(Guid commentId);
    Task<APIServiceResponse<IDto>> DeleteReplyAsync(Guid replyId);
    /// <summary>
    /// Returns the likers directly, without the APIServiceResponse wrapper used by most calls.
    /// </summary>
    Task<IEnumerable<string>> GetCommentLikersAsync(Guid commentId);
    Task<IEnumerable<string>> GetReplyLikersAsync(Guid replyId);
    #endregion
    #region Distributed Post Processing
    Task NotifyContentUploadedAsync(ContentUploadedDto dto);
    #endregion

    #region Post Report

    Task<APIServiceResponse<IEnumerable<ReportingReasonDto>>> GetReportingReasonsAsync();
    Task<APIServiceResponse<IDto>> SubmitPostComplaintAsync(SubmitPostComplaintDto input);

    #endregion


    Task<APIServiceResponse<SubmitPostResult>> SubmitPost(SubmitPostDto post);
    Task<APIServiceResponse<string>> PurchaseContentAsync(PurchaseContentDto input);
    Task<APIServiceResponse<IDto>> DeletePostAsync(Guid id);
    Task<APIServiceResponse<IDto>> DeleteWelcomePosts();

    Task<APIServiceResponse<IDto>> SharePostAsync(SharePostInputDto input);

    Task<APIServiceResponse<PostDto>> GetWelcomePostAsync(GetWelcomePostDto input);
    Task<APIServiceResponse<RequestCoverPhotoUpdateResult>> RequestCoverPhotoUpdateAsync(Guid postId);
    Task<APIServiceResponse<IDto>> NotifyCoverPhotoUpdatedAsync(NotifyCoverPhotoUpdatedDto dto);

    Task<APIServiceResponse<RequestCoverPhotoUpdateResult>> RequestSeriesCoverPhotoUpdateAsync(Guid seriesId);
    Task<APIServiceResponse<IDto>> NotifySeriesCoverPhotoUpdatedAsync(NotifySeriesCoverPhotoUpdatedDto dto);
    Task<APIServiceResponse<CreateOrUpdateSeriesResultDto>> CreateOrUpdateSeriesAsync(CreateOrUpdateSeriesDto input);
    Task<APIServiceResponse<PagingResponseDto<SeriesDto>>> GetAllSeriesByProfileAsync(SeriesListInputDto input);

    /// <summary>
    /// Callers that omit includeDetails get the call made with false.
    /// </summary>
    Task<APIServiceResponse<SeriesDto>> GetSeriesByIdAsync(Guid seriesId, bool includeDetails = false);
    Task<APIServiceResponse<IDto>> ReorderEpisodesAsync(Guid seriesId, List<EpisodeOrderDto> newEpisodesOrder);
    Task<APIServiceResponse<IDto>> DeleteSeriesByIdAsync(Guid id);
    Task<APIServiceResponse<IDto>> DeleteEpisodeByIdAsync(Guid episodeId);

    Task<APIServiceResponse<List<string>>> GetHashtagSuggestionsAsync(int topHashtagsNumber, string hashtag);
    Task<APIServiceResponse<List<HashtagDto>>> GetHashtagSuggestionsWithCountAsync(int topHashtagsNumber, string hashtag);

}
