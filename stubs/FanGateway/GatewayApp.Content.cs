// Stand-in for the gateway's content routes: posts submitted with their uploads to blob storage
// (Azurite, at the Storage:BlobEndpoint setting) and published when the upload is told, welcome
// posts, covers, podcast series and their episodes, hashtag suggestions, and the voting service's
// voting posts and votes.
using Azure.Storage;
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;
using Azure.Storage.Sas;
using Renvalin.Domain.Shared.Base;
using Renvalin.FanGateway.Contracts.Post.Requests;
using Renvalin.FanGateway.Contracts.Post.Responses;
using Renvalin.FanGateway.Contracts.Voting.Requests;
using Renvalin.FanGateway.Contracts.Voting.Responses;
using Renvalin.Post.Shared;
using Renvalin.Services.PostService.Application.Contracts;
using Renvalin.Services.PostService.Application.Contracts.Requests;
using Renvalin.Services.PostService.Application.Contracts.Responses;
using Renvalin.Services.SubscriptionsService.Application.Contracts.Responses;
using Renvalin.Services.VotingService.Application.Contracts.Requests;
using Renvalin.Services.VotingService.Application.Contracts.Responses;
using Renvalin.Services.VotingService.Domain.Shared;

namespace FanGateway;

public static partial class GatewayApp
{
    /// <summary>
    /// Registers the post, cover, series and voting routes on the caller group. One ContentBlobs
    /// over the "posts" container is made here and handed to MapSeries and MapVoting, so every
    /// upload address these routes give out points into that one container.
    /// </summary>
    private static void MapContent(WebApplication app, RouteGroupBuilder caller, GatewayState state, SignIn signIn)
    {
        var blobs = BlobContainer(app, "posts");
        var uploads = new ContentBlobs(blobs);

        // A post is made with its contents' upload addresses and waits, unseen, for its upload;
        // an episode (the podcast page's MyWire) joins its series at the end.
        caller.MapPost("/Posts/SubmitPost", async (HttpContext http, SubmitPostDto dto) =>
        {
            // The refusal comes before ReadyAsync, so a caller who may not post never touches blob
            // storage.
            var creator = Caller(http);
            var refusal = CheckSubmission(creator, dto.Contents);
            if (refusal != null)
                return Refused(refusal);
            // ReadyAsync must finish before Start, because Start gives each video or audio item
            // the address of the preview clip that ReadyAsync puts up.
            await uploads.ReadyAsync();
            // A MyWire submission is stored as a Podcast post. SeriesId and DurationInSeconds are
            // copied as sent; the series is checked below.
            var post = new Post
            {
                ProfileId = creator.ProfileId,
                Type = dto.Type == PostType.MyWire ? PostType.Podcast : dto.Type,
                Title = dto.Title,
                Description = dto.Description,
                Hashtags = dto.Hashtags,
                SeriesId = dto.SeriesId,
                DurationInSeconds = dto.DurationInSeconds,
            };
            // Start fills post.Contents with one item per file and returns the write addresses.
            // coverUrl stays null unless the page asked for a cover address.
            var result = uploads.Start(post.Id, dto.Contents, dto.UploadCoverPhotoUrl, post.Contents, out var coverUrl);
            post.CoverPhotoUrl = coverUrl;
            // The series check and the episode count run inside the same state.Locked call as the
            // Add, so the Order given matches the list the post joins.
            return state.Locked(() =>
            {
                if (post.SeriesId != null)
                {
                    // The series must be the caller's own. If it is missing, the refusal leaves
                    // nothing in Uploads; the addresses made by Start above are just not returned.
                    var series = state.Series.FirstOrDefault(x => x.Id == post.SeriesId && x.ProfileId == creator.ProfileId);
                    if (series == null)
                        return Refused("The series does not exist.");
                    // The new episode takes the next place: a series whose state.Episodes list
                    // holds 3 items gives the new one Order 4.
                    post.Order = state.Episodes(series.Id, true).Count + 1;
                }
                // The post waits in Uploads, not Posts, until NotifyContentUploaded is called with
                // Publish.
                state.Uploads.Add(post);
                return Ok(result);
            });
        });

        // The upload is done: the post is published (a welcome post becomes the creator's one
        // welcome post, a voting post joins the vote). A photo said to be ready must be there;
        // each file and cover that is there gets its thumbnail copy.
        caller.MapPost("/Posts/NotifyContentUploaded", async (HttpContext http, ContentUploadedDto dto) =>
        {
            // Only the caller's own post is found. A post already moved out of Uploads is not
            // found here, so a second publish is refused unless the id is a voting post.
            var me = Caller(http);
            var post = state.Locked(() => state.Uploads.FirstOrDefault(x => x.Id == dto.PostId && x.ProfileId == me.ProfileId));
            // The two lookups run in separate state.Locked calls, before any awaited blob check.
            var votingPost = state.Locked(() => state.FindVotingPost(dto.PostId) is { } v && v.ProfileId == me.ProfileId ? v : null);
            if (post == null && votingPost == null)
                return Refused("The post does not exist.");
            // Only photos are checked for existence. For a voting post they are the Image items,
            // because CreateVotingPost renamed Photo to Image; video and audio addresses end in a
            // file name the page chose.
            var urls = post?.Contents.Where(x => x.ContentType == ContentType.Photo).Select(x => x.ContentURL)
                ?? votingPost.Contents.Where(x => x.ContentType == ContentType.Image).Select(x => x.ContentURL);
            // The check runs only when IsReady is true. A null or false IsReady skips it.
            if (dto.IsReady == true && !await uploads.AllThereAsync(urls))
                return Refused("The content has not been uploaded.");
            // The post's cover address is appended even when no cover was asked for, in which case
            // it is null.
            await ThumbnailsAsync(post?.Contents.Select(x => x.ContentURL).Append(post.CoverPhotoUrl) ?? votingPost.Contents.Select(x => x.ContentURL));
            // With Publish false the post stays in Uploads and the call can be repeated later.
            if (!dto.Publish)
                return Ok<object>(null);
            return state.Locked(() =>
            {
                // A voting post is published only by setting PublishedDate. GetRandomVotingPosts,
                // SubmitVote and GetCreatorBasicInfoForVoting all treat the default date as
                // unpublished.
                if (votingPost != null)
                {
                    votingPost.PublishedDate = DateTime.UtcNow;
                    return Ok<object>(null);
                }
                // The post is taken out of Uploads before it joins a published list, so it is
                // never in both.
                state.Uploads.Remove(post);
                post.PublishedDate = DateTime.UtcNow;
                if (post.Type == PostType.WelcomePost)
                {
                    // Any earlier welcome post of the creator is dropped, so WelcomePosts holds at
                    // most one per profile.
                    state.WelcomePosts.RemoveAll(x => x.ProfileId == me.ProfileId);
                    state.WelcomePosts.Add(post);
                }
                else
                    state.Posts.Add(post);
                return Ok<object>(null);
            });
        });

        caller.MapGet("/Posts/GetWelcomePost", (HttpContext http, Guid profileId, bool publishedPostOnly) => state.Locked(() =>
        {
            // The published welcome post comes first. Otherwise, when publishedPostOnly is false,
            // the most recently added welcome post still uploading is used.
            var post = state.WelcomePosts.FirstOrDefault(x => x.ProfileId == profileId)
                ?? (publishedPostOnly ? null : state.Uploads.LastOrDefault(x => x.ProfileId == profileId && x.Type == PostType.WelcomePost));
            if (post == null)
                return Refused("There is no welcome post.");
            // The cover is set on the dto from the stored post.
            var dto = PostDto(state, Caller(http), post);
            dto.CoverPhotoUrl = post.CoverPhotoUrl;
            // The viewers of a welcome post name its media as the timeline does.
            foreach (var content in dto.Contents)
                content.ContentType = content.ContentType == ContentType.Photo ? ContentType.Image : content.ContentType;
            return Ok(dto);
        }));

        // Removes the caller's welcome posts, published and uploading. The result is Ok even when
        // there were none.
        caller.MapDelete("/Posts/DeleteWelcomePosts", (HttpContext http) => state.Locked(() =>
        {
            var me = Caller(http).ProfileId;
            state.WelcomePosts.RemoveAll(x => x.ProfileId == me);
            state.Uploads.RemoveAll(x => x.ProfileId == me && x.Type == PostType.WelcomePost);
            return Ok<object>(null);
        }));

        // Deletes a post of any kind. Ownership is checked inside RemovePost, which gives false
        // for another creator's post.
        caller.MapDelete("/Posts/Delete/{id:guid}", (HttpContext http, Guid id) => state.Locked(() =>
            RemovePost(state, Caller(http), id) ? Ok<object>(null) : Refused("The post does not exist.")));

        caller.MapDelete("/Posts/DeleteEpisodeById/{episodeId:guid}", (HttpContext http, Guid episodeId) => state.Locked(() =>
        {
            // The episode is found in Posts or Uploads by id, whoever owns it. RemovePost then
            // refuses one that is not the caller's.
            var episode = state.Posts.Concat(state.Uploads).FirstOrDefault(x => x.Id == episodeId && x.SeriesId != null);
            if (episode == null || !RemovePost(state, Caller(http), episodeId))
                return Refused("The episode does not exist.");
            // The remaining episodes are renumbered from 1 in the order state.Episodes gives them.
            // If it lists the old places 1, 3 and 4, they become 1, 2 and 3.
            var order = 1;
            foreach (var rest in state.Episodes(episode.SeriesId.Value, true))
                rest.Order = order++;
            return Ok<object>(null);
        }));

        // The tags of the posts and series that start with the one typed, the most used first.
        caller.MapGet("/Posts/GetHashtagSuggestions/{topHashtagsNumber:int}", (int topHashtagsNumber, string hashtag) => state.Locked(() =>
            Ok(state.Posts.Select(x => x.Hashtags).Concat(state.Series.Select(x => x.Hashtags))
                .Where(x => !string.IsNullOrEmpty(x))
                .SelectMany(x => x.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
                .Where(x => x.StartsWith(hashtag ?? "", StringComparison.OrdinalIgnoreCase))
                .GroupBy(x => x, StringComparer.OrdinalIgnoreCase)
                .OrderByDescending(x => x.Count()).ThenBy(x => x.Key)
                .Take(topHashtagsNumber).Select(x => x.Key).ToList())));

        // Only the caller's own plan is read, and the refusal comes when no price has been set.
        caller.MapGet("/Subscription/GetSubscriptionPrice", (HttpContext http) => state.Locked(() =>
        {
            var me = Caller(http);
            if (me.SubscriptionPrice == null)
                return Refused("No subscription plan has been made.");
            // Only a published welcome post counts. The thumbnail is its cover, else its first
            // content's address, else null.
            var welcome = state.WelcomePosts.FirstOrDefault(x => x.ProfileId == me.ProfileId);
            return Ok(new SubscriptionPriceModel
            {
                PriceInMilz = me.SubscriptionPrice.Value,
                WelcomePostId = welcome?.Id,
                WelcomePostThumbnail = welcome?.CoverPhotoUrl ?? welcome?.Contents.FirstOrDefault()?.ContentURL,
            });
        }));

        // A new cover goes up to its own address first, then is named as the post's or series',
        // with its thumbnail copy.
        caller.MapPost("/Posts/RequestCoverPhotoUpdate/{postId:guid}", async (HttpContext http, Guid postId) =>
        {
            // The caller must own the post, whether it is published, uploading or a welcome post.
            var me = Caller(http);
            if (!state.Locked(() => state.Posts.Concat(state.Uploads).Concat(state.WelcomePosts).Any(x => x.Id == postId && x.ProfileId == me.ProfileId)))
                return Refused("The post does not exist.");
            await uploads.ReadyAsync();
            // Cover is called without a cover id, so each request gets a fresh id and address:
            // posts/{postId}/cover-{new id}. The page sends that id back in
            // NotifyCoverPhotoUpdated.
            return Ok(uploads.Cover(postId));
        });
        caller.MapPost("/Posts/NotifyCoverPhotoUpdated", async (HttpContext http, NotifyCoverPhotoUpdatedDto dto) =>
        {
            var me = Caller(http);
            // The address is rebuilt from the two ids, never taken from the page, so only a blob
            // under posts/{PostId}/cover-{id} can become the cover.
            var url = uploads.CoverUrl(dto.PostId, dto.CoverPhotoId);
            // The existence check and the thumbnail copy come before the ownership check. A caller
            // who does not own the post is refused only after both.
            if (!await uploads.AllThereAsync(new[] { url }))
                return Refused("The cover has not been uploaded.");
            await ThumbnailsAsync([url]);
            return state.Locked(() =>
            {
                var post = state.Posts.Concat(state.Uploads).Concat(state.WelcomePosts).FirstOrDefault(x => x.Id == dto.PostId && x.ProfileId == me.ProfileId);
                if (post == null)
                    return Refused("The post does not exist.");
                // The old cover blob is left in place; only the stored address changes.
                post.CoverPhotoUrl = url;
                return Ok<object>(null);
            });
        });
        // Works as the post cover request does, but for one of the caller's series.
        caller.MapPost("/Posts/RequestSeriesCoverPhotoUpdate/{seriesId:guid}", async (HttpContext http, Guid seriesId) =>
        {
            var me = Caller(http);
            if (!state.Locked(() => state.Series.Any(x => x.Id == seriesId && x.ProfileId == me.ProfileId)))
                return Refused("The series does not exist.");
            await uploads.ReadyAsync();
            return Ok(uploads.Cover(seriesId));
        });
        caller.MapPost("/Posts/NotifySeriesCoverPhotoUpdated", async (HttpContext http, NotifySeriesCoverPhotoUpdatedDto dto) =>
        {
            var me = Caller(http);
            // Works as NotifyCoverPhotoUpdated does, with the series id as owner.
            var url = uploads.CoverUrl(dto.SeriesId, dto.CoverPhotoId);
            if (!await uploads.AllThereAsync(new[] { url }))
                return Refused("The cover has not been uploaded.");
            await ThumbnailsAsync([url]);
            return state.Locked(() =>
            {
                var series = state.Series.FirstOrDefault(x => x.Id == dto.SeriesId && x.ProfileId == me.ProfileId);
                if (series == null)
                    return Refused("The series does not exist.");
                series.CoverPhotoUrl = url;
                return Ok<object>(null);
            });
        });

        // Both share the same ContentBlobs, so series covers and voting uploads live in the same
        // container.
        MapSeries(caller, state, uploads);
        MapVoting(caller, state, uploads);
    }

    /// <summary>
    /// Registers the series routes. Episodes are posts carrying a SeriesId, so deleting or
    /// reordering works on the post lists.
    /// </summary>
    private static void MapSeries(RouteGroupBuilder caller, GatewayState state, ContentBlobs uploads)
    {
        // A new series (no id) gets the address of its cover; an existing one of the caller's
        // takes the new title, description and tags.
        caller.MapPost("/Posts/CreateOrUpdateSeries", async (HttpContext http, CreateOrUpdateSeriesDto dto) =>
        {
            var me = Caller(http);
            // A title of only spaces is refused the same way as a missing one.
            if (string.IsNullOrWhiteSpace(dto.Title))
                return Refused("A series needs a title.");
            await uploads.ReadyAsync();
            return state.Locked(() =>
            {
                // An id that names no series of the caller's is refused and does not make a new
                // series.
                var series = dto.Id == null ? null : state.Series.FirstOrDefault(x => x.Id == dto.Id && x.ProfileId == me.ProfileId);
                if (dto.Id != null && series == null)
                    return Refused("The series does not exist.");
                if (series == null)
                {
                    // A new series' cover address is fixed at creation as posts/{id}/cover-{id},
                    // with the series id as cover id, and is stored before anything is uploaded.
                    series = new SeriesDto(Guid.NewGuid()) { ProfileId = me.ProfileId, CreatedDate = DateTime.UtcNow };
                    series.CoverPhotoUrl = uploads.CoverUrl(series.Id, series.Id);
                    state.Series.Add(series);
                }
                series.Title = dto.Title;
                series.Description = dto.Description;
                series.Hashtags = dto.Hashtags;
                // The write address returned always points at cover-{series id}, even on an
                // update. For a series whose cover was changed by NotifySeriesCoverPhotoUpdated,
                // CoverPhotoUrl keeps pointing at the later cover.
                return Ok(new CreateOrUpdateSeriesResultDto { SeriesId = series.Id, ThumbnailSASUri = uploads.Cover(series.Id, series.Id).SasUri });
            });
        });

        caller.MapGet("/Posts/GetAllSeriesByProfile", (HttpContext http, Guid profileId, int pageNumber, int pageSize) => state.Locked(() =>
        {
            // Pages start at 1, and a pageNumber of 0 or less reads as 1. With pageNumber 3 and
            // pageSize 10, items 21 to 30 of the newest-first list are returned, and TotalCount
            // counts them all.
            var all = state.Series.Where(x => x.ProfileId == profileId).OrderByDescending(x => x.CreatedDate).ToList();
            var page = all.Skip(Math.Max(pageNumber - 1, 0) * pageSize).Take(pageSize)
                .Select(x => Series(state, Caller(http), x, withEpisodes: false)).ToList();
            return Ok(new PagingResponseDto<SeriesDto> { Items = page, TotalCount = all.Count });
        }));

        caller.MapGet("/Posts/GetSeriesById/{seriesId:guid}/{includeDetails:bool}", (HttpContext http, Guid seriesId, bool includeDetails) => state.Locked(() =>
        {
            // Any caller may read any series.
            var series = state.Series.FirstOrDefault(x => x.Id == seriesId);
            return series == null ? Refused("The series does not exist.") : Ok(Series(state, Caller(http), series, withEpisodes: true));
        }));

        // The episodes take the places given, 1 to n; every episode of the series must be named once.
        caller.MapPost("/Posts/ReorderEpisodes/{seriesId:guid}", (HttpContext http, Guid seriesId, List<EpisodeOrderDto> newEpisodesOrder) => state.Locked(() =>
        {
            // Only the owner may reorder, and the whole check runs before any Order changes.
            var series = state.Series.FirstOrDefault(x => x.Id == seriesId && x.ProfileId == Caller(http).ProfileId);
            if (series == null)
                return Refused("The series does not exist.");
            var episodes = state.Episodes(seriesId, true);
            var orders = newEpisodesOrder ?? new();
            // Together the checks force each episode to be named exactly once with places 1 to n.
            // For three episodes, {2,1,3} passes, while {1,1,3} fails because its sorted places
            // are not 1, 2, 3. A repeated id fails too, as some other episode then goes unnamed.
            if (orders.Count != episodes.Count || !episodes.All(e => orders.Any(o => o.Id == e.Id))
                || !orders.Select(x => x.Order).OrderBy(x => x).SequenceEqual(Enumerable.Range(1, episodes.Count)))
                return Refused("The order must name every episode of the series once.");
            foreach (var episode in episodes)
                episode.Order = orders.First(x => x.Id == episode.Id).Order;
            return Ok<object>(null);
        }));

        caller.MapDelete("/Posts/DeleteSeriesById/{id:guid}", (HttpContext http, Guid id) => state.Locked(() =>
        {
            var me = Caller(http);
            // The series is removed first, and its episodes are then found by the series id alone.
            if (state.Series.RemoveAll(x => x.Id == id && x.ProfileId == me.ProfileId) == 0)
                return Refused("The series does not exist.");
            // Each episode goes through RemovePost, so its comments are removed as well.
            foreach (var episode in state.Episodes(id, true))
                RemovePost(state, me, episode.Id);
            return Ok<object>(null);
        }));
    }

    /// <summary>
    /// Registers the voting routes. Voting posts live in their own list, apart from ordinary posts,
    /// and votes are kept per fan and creator.
    /// </summary>
    private static void MapVoting(RouteGroupBuilder caller, GatewayState state, ContentBlobs uploads)
    {
        // A voting post is made as a post is, and joins the vote once its upload is told.
        caller.MapPost("/Voting/CreateVotingPost", async (HttpContext http, CreateVotingPostDto dto) =>
        {
            var creator = Caller(http);
            // Voting posts obey the same creator, approval and file rules as ordinary posts.
            var refusal = CheckSubmission(creator, dto.Contents);
            if (refusal != null)
                return Refused(refusal);
            await uploads.ReadyAsync();
            // The creator's name and picture are copied in when the post is made. PublishedDate
            // stays default until the upload is reported.
            var post = new VotingPostModel(Guid.NewGuid())
            {
                ProfileId = creator.ProfileId,
                Username = creator.UserName,
                ProfilePicture = creator.ProfilePicture,
                Title = dto.Title,
                Description = dto.Description,
                CreatedDate = DateTime.UtcNow,
            };
            var contents = new List<PostContent>();
            // The items are made into a temporary list. The cover address is dropped, though the
            // result still carries the cover's write address when one was asked for.
            var result = uploads.Start(post.Id, dto.Contents, dto.UploadCoverPhotoUrl, contents, out _);
            // The voting pages name their media as the timeline does.
            post.Contents = contents.Select(x => new ContentDto(x.Id)
            {
                PostId = post.Id,
                ContentType = x.ContentType == ContentType.Photo ? ContentType.Image : x.ContentType,
                AccessType = x.AccessType,
                ContentURL = x.ContentURL,
            }).ToList();
            return state.Locked(() =>
            {
                // The post is listed straight away but stays out of the vote until it is
                // published.
                state.VotingPosts.Add(post);
                return Ok(result);
            });
        });

        // Also the pages' one edit of a post's caption, title, tags and audience: a voting post,
        // an episode or a welcome post of the caller's.
        caller.MapPost("/Voting/UpdateVotingPost", (HttpContext http, UpdateVotingPostDto dto) => state.Locked(() =>
        {
            var me = Caller(http);
            var votingPost = state.FindVotingPost(dto.Id);
            // For a voting post only the description and title change. The description is replaced
            // even with null, while a null title keeps the old one.
            if (votingPost != null && votingPost.ProfileId == me.ProfileId)
            {
                votingPost.Description = dto.Description;
                votingPost.Title = dto.Title ?? votingPost.Title;
                return Ok<object>(null);
            }
            // Any post of the caller's can be edited here, whether published, uploading or a
            // welcome post.
            var post = state.Posts.Concat(state.Uploads).Concat(state.WelcomePosts).FirstOrDefault(x => x.Id == dto.Id && x.ProfileId == me.ProfileId);
            if (post == null)
                return Refused("The post does not exist.");
            post.Description = dto.Description;
            post.Title = dto.Title ?? post.Title;
            post.Hashtags = dto.Hashtags ?? post.Hashtags;
            // A new audience applies to every content of the post. Amounts are kept only for
            // pay-per-view: a Premium request stores Subscribers and clears both amounts.
            if (dto.AccessType != null)
                foreach (var content in post.Contents)
                {
                    content.AccessType = StoredAccess(dto.AccessType.Value);
                    content.Amount = content.AccessType == AccessType.PayPerView ? dto.Amount : null;
                    content.SubscribersAmount = content.AccessType == AccessType.PayPerView ? dto.SubscribersAmount : null;
                }
            return Ok<object>(null);
        }));

        // Only the caller's voting post can be deleted, published or not.
        caller.MapDelete("/Voting/DeleteVotingPost", (HttpContext http, Guid id) => state.Locked(() =>
            state.VotingPosts.RemoveAll(x => x.Id == id && x.ProfileId == Caller(http).ProfileId) > 0
                ? Ok<object>(null) : Refused("The voting post does not exist.")));

        caller.MapGet("/Voting/GetCreatorVotingProfile", (HttpContext http, Guid? profileId) => state.Locked(() =>
        {
            // Without a profileId the caller's own standing is read.
            var id = profileId ?? Caller(http).ProfileId;
            // The standing comes from the full ranking, so Rank is the creator's overall place.
            var standing = state.VotingRanking().FirstOrDefault(x => x.Creator.ProfileId == id);
            return Ok(new CreatorVotingProfileDto
            {
                VotingStartDate = state.VotingStartDate,
                VotingEndDate = state.VotingEndDate,
                Points = standing.Points,
                Rank = standing.Rank,
                HasUpOrDownVotes = standing.Points > 0,
            });
        }));

        caller.MapGet("/Voting/GetVotingResults", (HttpContext http, int pageNumber, int pageSize, string searchCreatorTerm) => state.Locked(() =>
        {
            // CategoryIds may come as one comma-separated value or as repeated keys; each piece
            // goes through Guid.Parse. With none given, every creator is kept.
            var categories = http.Request.Query["CategoryIds"].SelectMany(x => x.Split(',')).Select(Guid.Parse).ToList();
            // A creator without a category is compared as Guid.Empty. The search is
            // case-insensitive on "First Last", so "ann sm" matches "Anna Smith". Ranks are not
            // renumbered after filtering.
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
            // Paging works as in GetAllSeriesByProfile, and TotalCount counts the filtered list.
            return Ok(new PagingResponseDto<VotingResultsItemDto>
            {
                Items = items.Skip(Math.Max(pageNumber - 1, 0) * pageSize).Take(pageSize).ToList(),
                TotalCount = items.Count,
            });
        }));

        // Any voting post is returned by id, including one not yet published.
        caller.MapGet("/Voting/GetVotingPost", (Guid votingPostId) => state.Locked(() =>
            state.FindVotingPost(votingPostId) is { } post ? Ok(post) : Refused("The voting post does not exist.")));

        // Published posts of other creators, not yet voted for by the caller, ten at a time after
        // lastId, in a shuffled order.
        caller.MapGet("/Voting/GetRandomVotingPosts", (HttpContext http, Guid? lastId) => state.Locked(() =>
        {
            var fan = Caller(http);
            // Open posts are published, belong to someone else, and are not yet voted on by this
            // fan. They are ordered by creation time so that lastId marks a stable place.
            var open = state.VotingPosts
                .Where(x => x.PublishedDate != default && x.ProfileId != fan.ProfileId)
                .Where(x => !state.Votes.Any(v => v.FanId == fan.ProfileId && v.VotingPostId == x.Id))
                .OrderBy(x => x.CreatedDate).ToList();
            // An unknown lastId gives FindIndex -1, so paging starts over at 0.
            var start = lastId == null ? 0 : open.FindIndex(x => x.Id == lastId) + 1;
            // Only the page of up to ten is shuffled, so the next page still follows on from the
            // last id in creation order.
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
        }));

        // One vote per fan and creator; a vote names a voting post, or the creator alone when it
        // comes from the creator's voting link.
        caller.MapPost("/Voting/SubmitVote", (HttpContext http, SubmitVoteModel input) => state.Locked(() =>
        {
            // For every event type except a profile view, the creator is taken from the published
            // voting post and replaces the CelebrityId that was sent.
            var fan = Caller(http);
            var celebrityId = input.CelebrityId;
            if (input.EventTypeCode != VotingEventType.ViewVotingEventProfile)
            {
                var post = input.VotingPostId == null ? null : state.FindVotingPost(input.VotingPostId.Value);
                if (post == null || post.PublishedDate == default)
                    return Refused("The voting post does not exist.");
                celebrityId = post.ProfileId;
            }
            // The target must be an account marked Celebrity.
            if (celebrityId == null || state.FindAccount(celebrityId.Value) is not { Celebrity: true })
                return Refused("The creator does not exist.");
            if (celebrityId == fan.ProfileId)
                return Refused("Creators cannot vote for themselves.");
            var votes = state.Votes.Where(x => x.FanId == fan.ProfileId).ToList();
            // A second vote for the same creator, from any post or from the link, adds nothing and
            // reports AlreadyVoted.
            if (votes.Any(x => x.CelebrityId == celebrityId))
                return Ok(new SubmitVoteResultModel { AlreadyVoted = true });
            state.Votes.Add(new VoteCast(fan.ProfileId, celebrityId.Value, input.VotingPostId, DateTime.UtcNow));
            // IsFirstVotingPost is true when the fan had no votes before this one. The vote stores
            // the voting post id, which is null for a vote from the creator's link.
            return Ok(new SubmitVoteResultModel { IsFirstVotingPost = votes.Count == 0 });
        }));

        // The status is per fan and creator, not per voting post.
        caller.MapGet("/Voting/GetVotingStatus", (HttpContext http, Guid celebrityId) => state.Locked(() =>
            Ok(state.Votes.Any(x => x.FanId == Caller(http).ProfileId && x.CelebrityId == celebrityId))));

        caller.MapGet("/Voting/GetCreatorBasicInfoForVoting", (Guid profileId, bool randomPhoto) => state.Locked(() =>
        {
            var creator = state.FindAccount(profileId);
            if (creator is not { Celebrity: true })
                return Refused("The creator does not exist.");
            // With randomPhoto, one Image is picked at random from the creator's published voting
            // posts. With none, or without randomPhoto, the profile picture is used.
            var photo = !randomPhoto ? null : state.VotingPosts
                .Where(x => x.ProfileId == profileId && x.PublishedDate != default)
                .SelectMany(x => x.Contents).Where(x => x.ContentType == ContentType.Image)
                .OrderBy(_ => Random.Shared.Next()).Select(x => x.ContentURL).FirstOrDefault();
            return Ok(new CreatorBasicInfoForVotingDto
            {
                CreatorName = $"{creator.FirstName} {creator.LastName}",
                CategoryName = state.CategoryName(creator),
                CreatorProfilePictureUrl = photo ?? creator.ProfilePicture,
            });
        }));
    }

    /// <summary>Why a post cannot be made, or null: only an approved creator posts, with content.</summary>
    private static string CheckSubmission(Account creator, List<ContentTypeDto> contents)
    {
        // The checks run in order: creator, then approval, then files. The first one that fails
        // gives the message.
        if (!creator.Celebrity)
            return "Only creators can post.";
        if (creator.ProfileStatus != Renvalin.Services.ProfileService.Domain.Shared.ProfileStatus.Approved)
            return "The creator's profile is not approved yet.";
        // Every content needs a ContentName, since Start uses it as the key of its write address.
        if (contents == null || contents.Count == 0 || contents.Any(x => string.IsNullOrEmpty(x.ContentName)))
            return "A post needs a file.";
        return null;
    }

    /// <summary>Removes one of the caller's posts, uploading or published, with its comments.</summary>
    private static bool RemovePost(GatewayState state, Account me, Guid id)
    {
        // The three RemoveAll calls are added together, so all three always run. The id is removed
        // from whichever list holds it.
        if (state.Posts.RemoveAll(x => x.Id == id && x.ProfileId == me.ProfileId)
            + state.Uploads.RemoveAll(x => x.Id == id && x.ProfileId == me.ProfileId)
            + state.WelcomePosts.RemoveAll(x => x.Id == id && x.ProfileId == me.ProfileId) == 0)
            return false;
        // Comments are removed only when one of the caller's posts was removed.
        state.Comments.RemoveAll(x => x.PostId == id);
        return true;
    }

    /// <summary>The post service's name of an audience, whichever name a page sends.</summary>
    private static AccessType StoredAccess(AccessType access) => access switch
    {
        AccessType.Subscribers or AccessType.ShowToSubscribersOnly or AccessType.Premium or AccessType.Exclusive => AccessType.Subscribers,
        AccessType.PayToView or AccessType.Paid or AccessType.PayPerView or AccessType.PayForOneTimeAccess => AccessType.PayPerView,
        _ => AccessType.Public,
    };

    private static SeriesDto Series(GatewayState state, Account me, SeriesDto series, bool withEpisodes)
    {
        // Whether the caller owns the series is passed to state.Episodes, so the owner and other
        // viewers may be given different episode lists. NumberOfEpisodes counts the same list.
        var mine = series.ProfileId == me.ProfileId;
        var episodes = state.Episodes(series.Id, mine);
        return new SeriesDto(series.Id)
        {
            ProfileId = series.ProfileId,
            Title = series.Title,
            Description = series.Description,
            Hashtags = series.Hashtags,
            CoverPhotoUrl = series.CoverPhotoUrl,
            CreatedDate = series.CreatedDate,
            NumberOfEpisodes = episodes.Count,
            Episodes = !withEpisodes ? null : episodes.Select(x =>
            {
                var dto = PostDto(state, me, x);
                // The series pages show a published episode as Active.
                dto.Status = state.Uploads.Contains(x) ? PostStatus.Uploading : PostStatus.Active;
                return dto;
            }).ToList(),
        };
    }

    /// <summary>
    /// The post contents' blob container, publicly readable, and the write-only addresses handed
    /// out for it: a photo goes to posts/{content id}; a video or audio file to
    /// posts/{content id}/{file name} under an address the page appends the file name to; a cover
    /// to posts/{post or series id}/cover-{cover id}.
    /// </summary>
    private class ContentBlobs(BlobContainerClient blobs)
    {
        /// <summary>
        /// Write addresses grant create and write only, so they can put a blob up but not read or
        /// delete one.
        /// </summary>
        private static readonly BlobSasPermissions Write = BlobSasPermissions.Create | BlobSasPermissions.Write;

        /// <summary>
        /// What a viewer who may not open an uploaded item sees in its place, as the seed's items
        /// have: the seed's blank picture for a photo, and for a video or audio a short blank clip
        /// (previews/locked.mp4), put up beside the uploads.
        /// </summary>
        private const string PhotoPreview = "_content/Renvalin.Pages.Maui/images/SliderIntro05.png#";
        /// <summary>
        /// The clip sits inside the same container, so its public address is formed like any
        /// upload's.
        /// </summary>
        private BlobClient ClipPreview => blobs.GetBlobClient("previews/locked.mp4");

        /// <summary>
        /// Runs on every route that hands out addresses. After GatewayApp.ReadyAsync, the clip is
        /// uploaded from the app's own previews folder only when it is missing, typed as video/mp4.
        /// </summary>
        public async Task ReadyAsync()
        {
            await GatewayApp.ReadyAsync(blobs);
            if (!await ClipPreview.ExistsAsync())
                await ClipPreview.UploadAsync(Path.Combine(AppContext.BaseDirectory, "previews", "locked.mp4"),
                    new BlobUploadOptions { HttpHeaders = new BlobHttpHeaders { ContentType = "video/mp4" } });
        }

        /// <summary>
        /// Turns each requested file into a stored content item and its one-hour write address,
        /// keyed by the file's ContentName. The made items are added to the list the caller passes
        /// in.
        /// </summary>
        public SubmitPostResult Start(Guid postId, List<ContentTypeDto> contents, bool withCover, List<PostContent> made, out string coverUrl)
        {
            var result = new SubmitPostResult { PostId = postId, ContentSASUris = new() };
            foreach (var content in contents)
            {
                // The many names a page may send collapse to Photo, Video and Audio, and any other
                // type is kept as sent.
                var item = new PostContent
                {
                    ContentType = content.ContentType switch
                    {
                        ContentType.ImageUrl or ContentType.Image or ContentType.Picture or ContentType.Photo => ContentType.Photo,
                        ContentType.VideoUrl or ContentType.Video or ContentType.PodcastVideo or ContentType.WelcomeVideo => ContentType.Video,
                        ContentType.PodcastAudio or ContentType.Audio => ContentType.Audio,
                        var other => other,
                    },
                    AccessType = StoredAccess(content.AccessType),
                };
                // Prices survive only for pay-per-view; Subscribers and Public items carry none.
                item.Amount = item.AccessType == AccessType.PayPerView ? content.Amount : null;
                item.SubscribersAmount = item.AccessType == AccessType.PayPerView ? content.SubscribersAmount : null;
                item.PreviewURL = item.ContentType == ContentType.Photo ? PhotoPreview : ClipPreview.Uri.ToString();
                // Each item's blob is named by its own content id, so two items never share an
                // address.
                var blob = blobs.GetBlobClient(item.Id.ToString());
                if (item.ContentType == ContentType.Photo)
                {
                    item.ContentURL = blob.Uri.ToString();
                    // A photo's address grants writing to that one blob only.
                    result.ContentSASUris[content.ContentName] = blob.GenerateSasUri(Write, DateTimeOffset.UtcNow.AddHours(1));
                }
                else
                {
                    // For a video or audio file, ContentURL is posts/{id}/{escaped name}: "clip
                    // one.mp4" becomes .../posts/{id}/clip%20one.mp4.
                    item.ContentURL = $"{blob.Uri}/{Uri.EscapeDataString(content.ContentName)}";
                    // The write grant is a container-wide SAS query attached to posts/{id}, so the
                    // page can append the file name to the path and keep the query.
                    var folder = blobs.GenerateSasUri(BlobContainerSasPermissions.Create | BlobContainerSasPermissions.Write, DateTimeOffset.UtcNow.AddHours(1));
                    result.ContentSASUris[content.ContentName] = new Uri($"{blob.Uri}{folder.Query}");
                }
                made.Add(item);
            }
            coverUrl = null;
            // The cover created with a post uses the post id as both owner and cover id, as a new
            // series does: posts/{postId}/cover-{postId}.
            if (withCover)
            {
                var cover = Cover(postId, postId);
                result.ThumbnailSASUri = cover.SasUri;
                coverUrl = CoverUrl(postId, postId);
            }
            return result;
        }

        /// <summary>
        /// Without a coverId a new Guid is drawn, so each call names a new blob. The returned
        /// CoverPhotoId is what CoverUrl needs later.
        /// </summary>
        public RequestCoverPhotoUpdateResult Cover(Guid ownerId, Guid? coverId = null)
        {
            var id = coverId ?? Guid.NewGuid();
            return new RequestCoverPhotoUpdateResult
            {
                CoverPhotoId = id,
                SasUri = blobs.GetBlobClient($"{ownerId}/cover-{id}").GenerateSasUri(Write, DateTimeOffset.UtcNow.AddHours(1)),
            };
        }

        /// <summary>
        /// The same path as Cover builds, without the SAS query, which is the public address stored
        /// once the upload is confirmed.
        /// </summary>
        public string CoverUrl(Guid ownerId, Guid coverId) => blobs.GetBlobClient($"{ownerId}/cover-{coverId}").Uri.ToString();

        /// <summary>
        /// Each address is checked with the account's shared key and the first missing blob gives
        /// false. An empty list gives true, so a post with only video or audio passes the IsReady
        /// check.
        /// </summary>
        public async Task<bool> AllThereAsync(IEnumerable<string> urls)
        {
            foreach (var url in urls)
                if (!await new BlobClient(new Uri(url), new StorageSharedKeyCredential(BlobAccount, BlobAccountKey)).ExistsAsync())
                    return false;
            return true;
        }
    }
}
