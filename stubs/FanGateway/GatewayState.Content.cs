// Stand-in for the post service's uploads, welcome posts, series and voting posts and the voting
// service's votes: held in memory beside the gateway's other state, read at start from the seed
// file.
using Renvalin.FanGateway.Contracts.Post.Responses;
using Renvalin.Post.Shared;
using Renvalin.Services.PostService.Application.Contracts.Responses;

namespace FanGateway;

public partial class Post
{
    /// <summary>The series an episode belongs to, and its place in it (from 1).</summary>
    public Guid? SeriesId { get; set; }
    public int? Order { get; set; }
    public int? DurationInSeconds { get; set; }
    public string CoverPhotoUrl { get; set; }
}

/// <summary>A fan's vote for a creator, through one of its voting posts or its voting link.</summary>
public record VoteCast(Guid FanId, Guid CelebrityId, Guid? VotingPostId, DateTime Date);

public partial class GatewayState
{
    /// <summary>Posts submitted whose content is still being uploaded; published on notice.</summary>
    public List<Post> Uploads { get; set; } = new();
    /// <summary>The creators' welcome posts, shown to a new subscriber.</summary>
    public List<Post> WelcomePosts { get; set; } = new();
    public List<SeriesDto> Series { get; set; } = new();
    public List<VotingPostModel> VotingPosts { get; set; } = new();
    public List<VoteCast> Votes { get; set; } = new();
    public DateTime VotingStartDate { get; set; }
    public DateTime VotingEndDate { get; set; }

    public VotingPostModel FindVotingPost(Guid id) => VotingPosts.FirstOrDefault(x => x.Id == id);

    public string CategoryName(Account account) =>
        InterestCategories.FirstOrDefault(x => x.Id == account.CategoryId)?.Name;

    /// <summary>A series' episodes, published or (for its creator) still uploading, in order.</summary>
    public List<Post> Episodes(Guid seriesId, bool withUploads) =>
        Posts.Concat(withUploads ? Uploads : Enumerable.Empty<Post>())
            .Where(x => x.SeriesId == seriesId).OrderBy(x => x.Order).ToList();

    /// <summary>
    /// The creators that have votes, best first: a point per vote, ranked from 1.
    /// </summary>
    public List<(Account Creator, int Points, int Rank)> VotingRanking() =>
        Votes.GroupBy(x => x.CelebrityId)
            .Select(x => (Creator: FindAccount(x.Key), Points: x.Count()))
            .Where(x => x.Creator != null)
            .OrderByDescending(x => x.Points)
            .Select((x, i) => (x.Creator, x.Points, i + 1))
            .ToList();
}
