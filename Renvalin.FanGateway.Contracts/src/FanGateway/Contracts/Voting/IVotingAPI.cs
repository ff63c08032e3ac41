/*
 * Declares the fan gateway's voting endpoints as a Refit interface: a generated client turns each
 * method into an HTTP request on its attribute's path and returns the reply as APIServiceResponse.
 * The calls create, read, update and delete voting posts, fetch random posts, and submit votes.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Renvalin.FanGateway.Contracts.Voting.Requests;
using Renvalin.FanGateway.Contracts.Voting.Responses;
using Refit;

namespace FanGateway.Contracts.Voting;

/// <summary>
/// Because this header attribute sits on the interface, Refit adds it to every request of every
/// method. Its value comes from the shared constant.
/// </summary>
[Headers(Constant.AuthorizationTokenKey)]
public interface IVotingAPI : IAPIService
{
    [Get("/Voting/GetCreatorVotingProfile")]
    Task<APIServiceResponse<CreatorVotingProfileDto>> GetCreatorVotingProfileAsync(Guid? profileId = null);
    /// <summary>
    /// Refit flattens the input object's properties into the query string here, because a GET
    /// carries no body.
    /// </summary>
    [Get("/Voting/GetVotingResults")]
    Task<APIServiceResponse<PagingResponseDto<VotingResultsItemDto>>> GetVotingResultsAsync(VotingResultsInputDto input);
    [Post("/Voting/CreateVotingPost")]
    Task<APIServiceResponse<Renvalin.Services.PostService.Application.Contracts.Responses.SubmitPostResult>> CreateVotingPostAsync(CreateVotingPostDto input);
    [Get("/Voting/GetVotingPost")]
    Task<APIServiceResponse<Renvalin.Services.PostService.Application.Contracts.Responses.VotingPostModel>> GetVotingPostAsync(Guid votingPostId);
    /// <summary>
    /// When lastId is null, Refit leaves it out of the query string, so the request goes out
    /// without that value.
    /// </summary>
    [Get("/Voting/GetRandomVotingPosts")]
    Task<APIServiceResponse<IEnumerable<VotingPostForSwipingDto>>> GetRandomVotingPostsAsync(Guid? lastId = null);
    [Post("/Voting/SubmitVote")]
    Task<APIServiceResponse<Renvalin.Services.VotingService.Application.Contracts.Responses.SubmitVoteResultModel>> SubmitVoteAsync(Renvalin.Services.VotingService.Application.Contracts.Requests.SubmitVoteModel input);
    [Get("/Voting/GetVotingStatus")]
    Task<APIServiceResponse<bool>> GetVotingStatusAsync(Guid celebrityId);
    [Post("/Voting/UpdateVotingPost")]
    Task<APIServiceResponse<IDto>> UpdateVotingPostAsync(UpdateVotingPostDto input);
    [Get("/Voting/GetCreatorBasicInfoForVoting")]
    Task<APIServiceResponse<CreatorBasicInfoForVotingDto>> GetCreatorBasicInfoForVotingAsync(Guid profileId, bool randomPhoto);
    [Delete("/Voting/DeleteVotingPost")]
    Task<APIServiceResponse<IDto>> DeleteVotingPostAsync(Guid id);
}
