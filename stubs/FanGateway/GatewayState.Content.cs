// Stand-in for the post service's series and voting posts and the voting service's votes: held
// in memory beside the gateway's other state, read at start from the seed file.
using Renvalin.FanGateway.Contracts.Post.Responses;
using Renvalin.Services.PostService.Application.Contracts.Responses;

namespace FanGateway;

/// <summary>A fan's vote for a creator, through one of its voting posts or its voting link.</summary>
public record Vote(Guid FanId, Guid CelebrityId, Guid? VotingPostId, DateTime Date);

public partial class GatewayState
{
    public List<SeriesDto> Series { get; set; } = new();
    public List<VotingPostModel> VotingPosts { get; set; } = new();
    public List<Vote> Votes { get; set; } = new();
    public DateTime VotingStartDate { get; set; }
    public DateTime VotingEndDate { get; set; }

    public VotingPostModel FindVotingPost(Guid id)
    {
        lock (VotingPosts)
            return VotingPosts.FirstOrDefault(x => x.Id == id);
    }

    public string CategoryName(Account account) =>
        InterestCategories.FirstOrDefault(x => x.Id == account.CategoryId)?.Name;

    /// <summary>
    /// The creators that have votes, best first: a point per vote, ranked from 1.
    /// </summary>
    public List<(Account Creator, int Points, int Rank)> VotingRanking()
    {
        lock (Votes)
            return Votes.GroupBy(x => x.CelebrityId)
                .Select(x => (Creator: FindAccount(x.Key), Points: x.Count()))
                .Where(x => x.Creator != null)
                .OrderByDescending(x => x.Points)
                .Select((x, i) => (x.Creator, x.Points, i + 1))
                .ToList();
    }
}
