/*
 * Declares the post operations a fan client can call: loading one post or a profile's free,
 * exclusive and PPV posts, post likes and gifts, comments and replies (add, edit, delete, like),
 * likers, upload notification, reporting reasons and complaints. Most results come wrapped in
 * APIServiceResponse, but SendGiftAsync and NotifyContentUploadedAsync return bare Tasks and the
 * likers queries return plain string sequences. The using alias pins PostDto to the PostService
 * response type, and the implementing class uses that same type.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.FanGateway.Contracts.Post.Requests;
using Renvalin.FanGateway.Contracts.Post.Responses;
using Renvalin.Services.PostService.Application.Contracts.Requests;
using Renvalin.Services.PostService.Application.Contracts.Responses;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using PostDto = Renvalin.Services.PostService.Application.Contracts.Responses.PostDto;

namespace FanGateway.Contracts.Post
{
    public interface IPostAPI : IAPIService
    {
        Task<APIServiceResponse<PostDto>> GetPostAsync(Guid postId);

        /// <summary>
        /// The three per-profile queries share one signature, a profile id plus the
        /// uploadingPostIds string, and differ only by name.
        /// </summary>
        Task<APIServiceResponse<IEnumerable<PostDto>>> GetFreePostsByProfileIdAsync(Guid profileId, string uploadingPostIds);
        Task<APIServiceResponse<IEnumerable<PostDto>>> GetExclusivePostsByProfileIdAsync(Guid profileId, string uploadingPostIds);
        Task<APIServiceResponse<IEnumerable<PostDto>>> GetPPVPostsByProfileIdAsync(Guid profileId, string uploadingPostIds);
        Task<APIServiceResponse<IEnumerable<PostLikeDto>>> GetPostLikesAsync(Guid postId);
        /// <summary>
        /// One method serves both values of the like flag.
        /// </summary>
        Task<APIServiceResponse<IDto>> LikePostAsync(Guid postId, bool like);

        Task<APIServiceResponse<IEnumerable<GiftDto>>> GetAllAvailableGiftsAsync(Guid postId);

        Task SendGiftAsync(SendGiftDto input);
        Task<APIServiceResponse<PostCommentsDto>> GetPostCommentsAsync(GetCommentsInputDto dto);
        /// <summary>
        /// Adds return a nullable Guid in the wrapper, while edits, likes and deletes return only
        /// IDto.
        /// </summary>
        Task<APIServiceResponse<Guid?>> AddCommentAsync(CommentInputDto dto);
        Task<APIServiceResponse<IDto>> EditCommentAsync(EditCommentInputDto dto);
        Task<APIServiceResponse<Guid?>> AddReplyAsync(ReplyInputDto dto);
        /// <summary>
        /// Replies are edited with the same EditCommentInputDto that comments use.
        /// </summary>
        Task<APIServiceResponse<IDto>> EditReplyAsync(EditCommentInputDto dto);

        Task<APIServiceResponse<IDto>> LikeCommentAsync(SubmitLikeDto dto);
        Task<APIServiceResponse<IDto>> LikeReplyAsync(SubmitLikeDto dto);

        Task<APIServiceResponse<IDto>> DeleteCommentAsync(Guid commentId);
        Task<APIServiceResponse<IDto>> DeleteReplyAsync(Guid replyId);

        /// <summary>
        /// Likers come back as a bare string sequence with no APIServiceResponse wrapper.
        /// </summary>
        Task<IEnumerable<string>> GetCommentLikersAsync(Guid commentId);
        Task<IEnumerable<string>> GetReplyLikersAsync(Guid replyId);

        Task NotifyContentUploadedAsync(ContentUploadedDto dto);

        Task<APIServiceResponse<IEnumerable<ReportingReasonDto>>> GetReportingReasonsAsync();

        Task<APIServiceResponse<IDto>> SubmitPostComplaintAsync(SubmitPostComplaintDto input);
    }
}
