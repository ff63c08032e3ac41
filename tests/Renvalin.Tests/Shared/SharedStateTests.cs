/*
 * Tests the caches and helpers that pages share, each test against its own newly started TestApp
 * so stored data and the gateway start clean. Search history is checked across separate
 * SearchCache instances, which shows it is kept in storage and not only in the object. Comment
 * caching is checked by counting calls on a RecordingHandler that gives one fixed reply.
 */
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Profile.Responses;
using Renvalin.Shared;
using Renvalin.Shared.UserState.Comments;
using Renvalin.Shared.UserState.Search;

namespace Renvalin.Tests.Shared;

/// <summary>
/// The rules of the shared caches and helpers that the pages rest on.
/// </summary>
public class SharedStateTests : IAsyncLifetime
{
    private TestApp app;

    public async Task InitializeAsync() => app = await TestApp.StartAsync();

    public async Task DisposeAsync() => await app.DisposeAsync();

    /// <summary>
    /// Builds a search result with a new id and only a username, which is all the history needs.
    /// </summary>
    private static SearchProfileDto Profile(string userName) => new(Guid.NewGuid()) { Username = userName };

    [Fact]
    public void SearchHistoryPutsTheLatestFirstAndOutlivesTheRun()
    {
        // Called only for its side effect of building the app's services before SearchCache is
        // used; the returned provider is discarded.
        app.NewRun();
        var me = Guid.NewGuid();
        var cache = new SearchCache();
        var (lena, omar) = (Profile("lena"), Profile("omar"));

        Assert.Empty(cache.GetSearchedUsers(me));
        cache.AddSearchedUser(lena, me);
        cache.AddSearchedUser(omar, me);
        // Adding lena again moves it to the front instead of adding a second entry: after lena,
        // omar, lena the list reads lena, omar.
        cache.AddSearchedUser(lena, me);
        Assert.Equal(new[] { "lena", "omar" }, cache.GetSearchedUsers(me).Select(x => x.Username));

        var nextRun = new SearchCache();
        // A new instance sees the same list, and a removal made through one instance shows in the
        // next. A different user id gets an empty list, so histories are kept per user.
        Assert.Equal(new[] { "lena", "omar" }, nextRun.GetSearchedUsers(me).Select(x => x.Username));
        nextRun.RemoveSearchUser(lena.Id, me);
        Assert.Equal(new[] { "omar" }, new SearchCache().GetSearchedUsers(me).Select(x => x.Username));
        Assert.Empty(new SearchCache().GetSearchedUsers(Guid.NewGuid()));
    }

    [Fact]
    public async Task CommentsAreFetchedOncePerPostUntilTheProfileChanges()
    {
        // The reply has a null postCreatorId and one comment with a nested reply, to check how the
        // cache maps both.
        var (api, handler) = RecordingHandler.For<IFanAPI>("""
            {"isSuccess":true,"result":{"postCreatorId":null,"comments":[{"id":"9c1d2e3f-4a5b-4c6d-8e7f-001122334455","text":"Great set","username":"lena","likesCount":2,"replies":[{"text":"Thanks","username":"omar"}]}]}}
            """);
        var cache = new CommentsCache(api);
        var (me, post) = (Guid.NewGuid(), Guid.NewGuid());

        var comments = await cache.GetPostComments(me, post);
        await cache.GetPostComments(me, post);
        // Two calls for the same user and post make one request; the later call for another user
        // id makes a second, so the cache key includes the user's id.
        Assert.Equal(1, handler.Count);
        Assert.Contains($"PostId={post}", handler.Request.RequestUri.Query, StringComparison.OrdinalIgnoreCase);
        // A null postCreatorId comes back as Guid.Empty.
        Assert.Equal(Guid.Empty, comments.PostCreatorId);
        var comment = Assert.Single(comments.Comments);
        Assert.Equal(("Great set", "lena", 2), (comment.CommentText, comment.Name, comment.NumberOfLikes));
        Assert.Equal("Thanks", Assert.Single(comment.SubComments).CommentText);

        await cache.GetPostComments(Guid.NewGuid(), post);
        Assert.Equal(2, handler.Count);
    }

    [Fact]
    public async Task AFailedCommentsReplyGivesAnEmptyListAndIsNotKept()
    {
        var (api, handler) = RecordingHandler.For<IFanAPI>("""{"isSuccess":false}""");
        var cache = new CommentsCache(api);
        var (me, post) = (Guid.NewGuid(), Guid.NewGuid());

        var comments = await cache.GetPostComments(me, post);
        await cache.GetPostComments(me, post);

        Assert.Null(comments.Comments);
        // The failed reply yields a Comments of null, and the second call reaches the server
        // again, so a failure is never cached.
        Assert.Equal(2, handler.Count);
    }

    [Fact]
    public void RateLimiterLetsOneClickThroughPerInterval()
    {
        // With a one-minute interval the first CanClick passes and the second, within the same
        // minute, fails. The remaining time must lie between 50 seconds and a minute. Reset brings
        // it to zero and lets the next click through.
        using var limiter = new RateLimiter(TimeSpan.FromMinutes(1));

        Assert.True(limiter.CanClick());
        Assert.False(limiter.CanClick());
        Assert.InRange(limiter.GetRemainingTime(), TimeSpan.FromSeconds(50), TimeSpan.FromMinutes(1));

        limiter.Reset();
        Assert.Equal(TimeSpan.Zero, limiter.GetRemainingTime());
        Assert.True(limiter.CanClick());
    }
}
