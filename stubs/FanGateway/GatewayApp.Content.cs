// Stand-in for the gateway's content routes: posts and their uploads, welcome posts, podcast
// series and episodes, hashtag suggestions, and the voting service's voting posts and votes.
using Renvalin.Domain.Shared.Base;
using Renvalin.Post.Shared;
using Renvalin.FanGateway.Contracts.Voting.Requests;
using Renvalin.FanGateway.Contracts.Voting.Responses;
using Renvalin.Services.PostService.Application.Contracts.Responses;
using Renvalin.Services.VotingService.Application.Contracts.Requests;
using Renvalin.Services.VotingService.Application.Contracts.Responses;
using Renvalin.Services.VotingService.Domain.Shared;

namespace FanGateway;

public static partial class GatewayApp
{
    private static void MapContent(WebApplication app, RouteGroupBuilder caller, GatewayState state, SignIn signIn)
    {
        MapVoting(caller, state);
    }

    private static void MapVoting(RouteGroupBuilder caller, GatewayState state)
    {
        caller.MapGet("/Voting/GetCreatorVotingProfile", (HttpContext http, Guid? profileId) =>
        {
            var id = profileId ?? Caller(http).ProfileId;
            var standing = state.VotingRanking().FirstOrDefault(x => x.Creator.ProfileId == id);
            return Ok(new CreatorVotingProfileDto
            {
                VotingStartDate = state.VotingStartDate,
                VotingEndDate = state.VotingEndDate,
                Points = standing.Points,
                Rank = standing.Rank,
                HasUpOrDownVotes = standing.Points > 0,
            });
        });

        caller.MapGet("/Voting/GetVotingResults", (HttpContext http, int pageNumber, int pageSize, string searchCreatorTerm) =>
        {
            var categories = http.Request.Query["CategoryIds"].SelectMany(x => x.Split(',')).Select(Guid.Parse).ToList();
            var items = state.VotingRanking()
                .Where(x => categories.Count == 0 || categories.Contains(x.Creator.CategoryId ?? Guid.Empty))
                .Where(x => string.IsNullOrEmpty(searchCreatorTerm) || $"{x.Creator.FirstName} {x.Creator.LastName}".Contains(searchCreatorTerm, StringComparison.OrdinalIgnoreCase))
                .Select(x => new VotingResultsItemDto(x.Creator.ProfileId)
                {
                    FullName = $"{x.Creator.FirstName} {x.Creator.LastName}",
                    ProfilePicture = x.Creator.ProfilePicture,
                    Rank = x.Rank,
                    Points = x.Points,
                    HasUpOrDownVotes = x.Points > 0,
                }).ToList();
            return Ok(new PagingResponseDto<VotingResultsItemDto>
            {
                Items = items.Skip(Math.Max(pageNumber - 1, 0) * pageSize).Take(pageSize).ToList(),
                TotalCount = items.Count,
            });
        });

        caller.MapGet("/Voting/GetVotingPost", (Guid votingPostId) =>
        {
            var post = state.FindVotingPost(votingPostId);
            return post == null ? Refused("The voting post does not exist.") : Ok(post);
        });

        // Published posts of other creators, not yet voted for by the caller, ten at a time after
        // lastId, in a shuffled order.
        caller.MapGet("/Voting/GetRandomVotingPosts", (HttpContext http, Guid? lastId) =>
        {
            var fan = Caller(http);
            List<VotingPostModel> open;
            lock (state.VotingPosts)
                open = state.VotingPosts.Where(x => x.PublishedDate != default && x.ProfileId != fan.ProfileId).OrderBy(x => x.CreatedDate).ToList();
            lock (state.Votes)
                open.RemoveAll(x => state.Votes.Any(v => v.FanId == fan.ProfileId && v.VotingPostId == x.Id));
            var start = lastId == null ? 0 : open.FindIndex(x => x.Id == lastId) + 1;
            return Ok(open.Skip(start).Take(10).OrderBy(_ => Random.Shared.Next()).Select(x =>
            {
                var creator = state.FindAccount(x.ProfileId);
                return new VotingPostForSwipingDto(x.Id)
                {
                    ProfileId = x.ProfileId,
                    CreatorName = $"{creator.FirstName} {creator.LastName}",
                    CreatorProfilePictureUrl = creator.ProfilePicture,
                    CategoryName = state.CategoryName(creator),
                };
            }).ToList());
        });

        // One vote per fan and creator; a vote names a voting post, or the creator alone when it
        // comes from the creator's voting link.
        caller.MapPost("/Voting/SubmitVote", (HttpContext http, SubmitVoteModel input) =>
        {
            var fan = Caller(http);
            Guid? celebrityId = input.CelebrityId;
            if (input.EventTypeCode != VotingEventType.ViewVotingEventProfile)
            {
                var post = input.VotingPostId == null ? null : state.FindVotingPost(input.VotingPostId.Value);
                if (post == null || post.PublishedDate == default)
                    return Refused("The voting post does not exist.");
                celebrityId = post.ProfileId;
            }
            if (celebrityId == null || state.FindAccount(celebrityId.Value) is not { Celebrity: true })
                return Refused("The creator does not exist.");
            if (celebrityId == fan.ProfileId)
                return Refused("Creators cannot vote for themselves.");
            lock (state.Votes)
            {
                var votes = state.Votes.Where(x => x.FanId == fan.ProfileId).ToList();
                if (votes.Any(x => x.CelebrityId == celebrityId))
                    return Ok(new SubmitVoteResultModel { AlreadyVoted = true });
                state.Votes.Add(new Vote(fan.ProfileId, celebrityId.Value, input.VotingPostId, DateTime.UtcNow));
                return Ok(new SubmitVoteResultModel { IsFirstVotingPost = votes.Count == 0 });
            }
        });

        caller.MapGet("/Voting/GetVotingStatus", (HttpContext http, Guid celebrityId) =>
        {
            lock (state.Votes)
                return Ok(state.Votes.Any(x => x.FanId == Caller(http).ProfileId && x.CelebrityId == celebrityId));
        });

        caller.MapGet("/Voting/GetCreatorBasicInfoForVoting", (Guid profileId, bool randomPhoto) =>
        {
            var creator = state.FindAccount(profileId);
            if (creator is not { Celebrity: true })
                return Refused("The creator does not exist.");
            string photo = null;
            if (randomPhoto)
                lock (state.VotingPosts)
                    photo = state.VotingPosts.Where(x => x.ProfileId == profileId && x.PublishedDate != default)
                        .SelectMany(x => x.Contents).Where(x => x.ContentType is ContentType.ImageUrl or ContentType.Image or ContentType.Photo)
                        .OrderBy(_ => Random.Shared.Next()).Select(x => x.ContentURL).FirstOrDefault();
            return Ok(new CreatorBasicInfoForVotingDto
            {
                CreatorName = $"{creator.FirstName} {creator.LastName}",
                CategoryName = state.CategoryName(creator),
                CreatorProfilePictureUrl = photo ?? creator.ProfilePicture,
            });
        });
    }
}
