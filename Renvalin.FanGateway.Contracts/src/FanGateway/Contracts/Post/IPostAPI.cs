/*
 * Adds synchronous wrappers for comment and reply actions to the post API, each waiting on the
 * matching asynchronous call and returning its response.
 */
using Renvalin.Domain.Shared.APIService;
using global::FanGateway.Contracts.Post;
using Refit;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Renvalin.Services.PostService.Application.Contracts.Responses;
using Renvalin.Services.PostService.Application.Contracts.Requests;
using Renvalin.FanGateway.Contracts.Post.Requests;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Renvalin.FanGateway.Contracts.Post.Responses;

namespace FanGateway.Contracts.Post;

public partial interface IPostAPI : IAPIService
{
    #region Comment
    /// <summary>
    /// Reading Result blocks the caller until the task completes, and a faulted task throws an
    /// AggregateException wrapping the original error.
    /// </summary>
    APIServiceResponse<Guid?> AddPostCommentResponse(CommentInputDto dto, Guid topicId) => AddCommentAsync(dto).Result;
    APIServiceResponse<Guid?> AddCommentReplyResponse(ReplyInputDto dto, Guid postId) => AddReplyAsync(dto).Result;
    /// <summary>
    /// The like wrappers return a response typed as IDto; the add wrappers return a nullable Guid.
    /// </summary>
    APIServiceResponse<IDto> LikePostCommentResponse(SubmitLikeDto dto, Guid topicId) => LikeCommentAsync(dto).Result;
    APIServiceResponse<IDto> LikeCommentReplyResponse(SubmitLikeDto dto, Guid topicId) => LikeReplyAsync(dto).Result;
    #endregion
}
