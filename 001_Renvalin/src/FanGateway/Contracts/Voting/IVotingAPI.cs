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
/// The header for every voting call comes from a shared constant, so changing that constant affects
/// all of these endpoints at once.
/// </summary>
[Headers(Constant.AuthorizationTokenKey)]
public interface IVotingAPI : IAPIService
{
    /// <summary>
    /// profileId is nullable, so callers may send the request without naming a profile.
    /// </summary>
    Task<APIServiceResponse<CreatorVotingProfileDto>> GetCreatorVotingProfileAsync(Guid? profileId);
    Task<APIServiceResponse<PagingResponseDto<VotingResultsItemDto>>> GetVotingResultsAsync(VotingResultsInputDto input);
    Task<APIServiceResponse<CreateVotingPostResultDto>> CreateVotingPostAsync(CreateVotingPostDto input);
    Task<APIServiceResponse<VotingPostDto>> GetVotingPostAsync(Guid votingPostId);
    /// <summary>
    /// lastId is nullable, so callers may request posts without supplying a previous id.
    /// </summary>
    Task<APIServiceResponse<IEnumerable<VotingPostForSwipingDto>>> GetRandomVotingPostsAsync(Guid? lastId);
    Task<APIServiceResponse<SubmitVoteResultDto>> SubmitVoteAsync(SubmitVoteDto input);
    Task<APIServiceResponse<bool>> GetVotingStatusAsync(Guid celebrityId);
    Task<APIServiceResponse<IDto>> UpdateVotingPostAsync(UpdateVotingPostDto input);
    /// <summary>
    /// The profile id is required here, unlike the nullable id on GetCreatorVotingProfileAsync.
    /// </summary>
    Task<APIServiceResponse<CreatorBasicInfoForVotingDto>> GetCreatorBasicInfoForVotingAsync(Guid profileId, bool randomPhoto);
    Task<APIServiceResponse<IDto>> DeleteVotingPostAsync(Guid id);
}
