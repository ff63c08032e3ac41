// Stand-in for the gateway's feed routes: the timelines, a post's likes, comments, gifts and
// purchase, follows and subscriptions, the balance and the notifications, each doing its work on
// GatewayState's social data.
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Renvalin.FanGateway.Contracts.Gift.Requests;
using Renvalin.FanGateway.Contracts.Gift.Responses;
using Renvalin.FanGateway.Contracts.Post.Requests;
using Renvalin.FanGateway.Contracts.Post.Responses;
using Renvalin.FanGateway.Contracts.Profile.Responses;
using Renvalin.FanGateway.Contracts.SMNotifications.Responses;
using Renvalin.FanGateway.Contracts.Subscription.Responses;
using Renvalin.FanGateway.Contracts.Wallet.Responses;
using Renvalin.Post.Shared;
using Renvalin.Services.PostService.Application.Contracts;
using Renvalin.Services.PostService.Application.Contracts.Requests;
using Renvalin.Services.PostService.Application.Contracts.Responses;
using Renvalin.Services.TimelineService.Application.Contracts.Responses;
using Renvalin.Services.WalletService.Domain.Shared;

namespace FanGateway;

public static partial class GatewayApp
{
    /// <summary>
    /// Maps the HTTP routes on the caller group for the timelines, posts, likes, comments and
    /// replies, purchases, complaints, gifts, follows, subscriptions, the balance and the
    /// notifications. Every handler runs inside state.Locked and reads and changes GatewayState's
    /// lists directly. Visible filters the posts and orders them newest first, Page takes
    /// TimelinePageSize posts after lastId, and Content swaps in the preview address for an item
    /// the viewer cannot open. Purchases and gifts move Milz with state.Transfer before they are
    /// recorded and the creator is notified. Comment edits, likes and deletes share helpers that
    /// tell replies by a set ParentId, and a delete also removes the comment's replies.
    /// </summary>
    private static void MapFeed(WebApplication app, RouteGroupBuilder caller, GatewayState state, SignIn signIn)
    {
        // The public timeline: the free and pay-per-view posts of the creators the caller follows
        // or subscribes to, newest first; the exclusive one: the subscribers' posts of the creators
        // the caller subscribes to. Both page on after lastId; firstId starts the public page at
        // the post a feed link names.
        caller.MapGet("/Timeline", (HttpContext http, Guid? lastId, Guid? firstId, Guid? excludeId) => state.Locked(() =>
        {
            var me = Caller(http);
            var posts = Visible(state, me, exclusive: false);
            if (firstId != null && state.Posts.FirstOrDefault(x => x.Id == firstId) is { } first)
                posts = posts.Where(x => x.PublishedDate < first.PublishedDate).Prepend(first).ToList();
            return Ok(Page(state, me, posts.Where(x => x.Id != excludeId), lastId));
        }));
        caller.MapGet("/Timeline/exclusive", (HttpContext http, Guid? lastId) => state.Locked(() =>
            Ok(Page(state, Caller(http), Visible(state, Caller(http), exclusive: true), lastId))));

        caller.MapGet("/Posts/{postId:guid}", (HttpContext http, Guid postId) => state.Locked(() =>
            state.Posts.FirstOrDefault(x => x.Id == postId) is { } post ? Ok(PostDto(state, Caller(http), post)) : Refused("No such post.")));

        caller.MapGet("/Posts/{postId:guid}/Likes", (HttpContext http, Guid postId) => state.Locked(() =>
            Ok(state.Posts.FirstOrDefault(x => x.Id == postId)?.LikedBy.Select(id => state.FindAccount(id)).Select(x => new PostLikeDto
            {
                ProfileId = x.ProfileId,
                Username = x.UserName,
                FullName = $"{x.FirstName} {x.LastName}",
                AvatarUrl = x.ProfilePicture,
                IsCelebrity = x.Celebrity,
                FollowStatus = state.IsFollowing(Caller(http).ProfileId, x.ProfileId) ? FollowStatus.Following : FollowStatus.NotFollowing,
            }) ?? [])));
        caller.MapPost("/Posts/{postId:guid}/Like", (HttpContext http, Guid postId, bool like) => state.Locked(() =>
        {
            var me = Caller(http);
            if (state.Posts.FirstOrDefault(x => x.Id == postId) is not { } post)
                return Refused("No such post.");
            if (like && !post.LikedBy.Contains(me.ProfileId))
            {
                post.LikedBy.Add(me.ProfileId);
                state.Notify(post.ProfileId, me, "liked your post.", RedirectionTypeEnum.Post, post.Id);
            }
            else if (!like)
                post.LikedBy.Remove(me.ProfileId);
            return Ok<object>(null);
        }));

        caller.MapGet("/Posts/Comments", (HttpContext http, Guid postId, bool includeReplies) => state.Locked(() =>
        {
            var me = Caller(http);
            var post = state.Posts.FirstOrDefault(x => x.Id == postId);
            if (post == null)
                return Refused("No such post.");
            var comments = state.Comments.Where(x => x.PostId == postId).OrderBy(x => x.CreatedDate).ToList();
            return Ok(new PostCommentsDto
            {
                PostCreatorId = post.ProfileId,
                Description = post.Description,
                PostDate = post.PublishedDate,
                Comments = comments.Where(x => x.ParentId == null).Select(c =>
                {
                    var author = state.FindAccount(c.ProfileId);
                    return new CommentDto
                    {
                        Id = c.Id, ProfileId = c.ProfileId, Username = author.UserName, ProfilePicUrl = author.ProfilePicture, IsCelebrity = author.Celebrity,
                        Text = c.Text, CreatedDate = c.CreatedDate, IsEdited = c.IsEdited, LikesCount = c.LikedBy.Count, IsLiked = c.LikedBy.Contains(me.ProfileId),
                        Replies = !includeReplies ? [] : comments.Where(r => r.ParentId == c.Id).Select(r =>
                        {
                            var replier = state.FindAccount(r.ProfileId);
                            return new ReplyDto
                            {
                                Id = r.Id, ProfileId = r.ProfileId, Username = replier.UserName, ProfilePicUrl = replier.ProfilePicture, IsCelebrity = replier.Celebrity,
                                Text = r.Text, CreatedDate = r.CreatedDate, IsEdited = r.IsEdited, LikesCount = r.LikedBy.Count, IsLiked = r.LikedBy.Contains(me.ProfileId),
                            };
                        }).ToList(),
                    };
                }).ToList(),
            });
        }));
        caller.MapPost("/Posts/AddComment", (HttpContext http, CommentInputDto dto) => state.Locked(() =>
        {
            var me = Caller(http);
            if (string.IsNullOrWhiteSpace(dto.Text) || state.Posts.FirstOrDefault(x => x.Id == dto.PostId) is not { } post)
                return Refused("A comment needs a post and a text.");
            var comment = new Comment { PostId = post.Id, ProfileId = me.ProfileId, Text = dto.Text };
            state.Comments.Add(comment);
            state.Notify(post.ProfileId, me, $"commented: {dto.Text}", RedirectionTypeEnum.Post, post.Id);
            return Ok<Guid?>(comment.Id);
        }));
        caller.MapPost("/Posts/AddReply", (HttpContext http, ReplyInputDto dto) => state.Locked(() =>
        {
            var me = Caller(http);
            if (string.IsNullOrWhiteSpace(dto.Text) || state.Comments.FirstOrDefault(x => x.Id == dto.CommentId && x.ParentId == null) is not { } parent)
                return Refused("A reply needs a comment and a text.");
            var reply = new Comment { PostId = parent.PostId, ParentId = parent.Id, ProfileId = me.ProfileId, Text = dto.Text };
            state.Comments.Add(reply);
            state.Notify(parent.ProfileId, me, $"replied: {dto.Text}", RedirectionTypeEnum.Post, parent.PostId);
            return Ok<Guid?>(reply.Id);
        }));
        caller.MapPost("/Posts/EditComment", (HttpContext http, EditCommentInputDto dto) => EditComment(state, Caller(http), dto, reply: false));
        caller.MapPost("/Posts/EditReply", (HttpContext http, EditCommentInputDto dto) => EditComment(state, Caller(http), dto, reply: true));
        caller.MapPost("/Posts/LikeComment", (HttpContext http, SubmitLikeDto dto) => LikeComment(state, Caller(http), dto, reply: false));
        caller.MapPost("/Posts/LikeReply", (HttpContext http, SubmitLikeDto dto) => LikeComment(state, Caller(http), dto, reply: true));
        caller.MapDelete("/Posts/DeleteComment", (HttpContext http, Guid commentId) => DeleteComment(state, Caller(http), commentId, reply: false));
        caller.MapDelete("/Posts/DeleteReply", (HttpContext http, Guid replyId) => DeleteComment(state, Caller(http), replyId, reply: true));

        // A pay-per-view item is bought from the balance, at the subscribers' price for a
        // subscriber, and listed in the buyer's wallet history; the answer is the item's address,
        // which the buyer may now open.
        caller.MapPost("/Posts/PurchaseContent", (HttpContext http, PurchaseContentDto dto) => state.Locked(() =>
        {
            var me = Caller(http);
            var post = state.Posts.FirstOrDefault(x => x.Contents.Any(c => c.Id == dto.ContentId));
            var content = post?.Contents.First(c => c.Id == dto.ContentId);
            if (content is not { AccessType: AccessType.PayPerView } || state.CanOpen(me.ProfileId, post, content))
                return Refused("The item is not for sale to this profile.");
            var price = state.IsSubscribed(me.ProfileId, post.ProfileId) ? content.SubscribersAmount ?? content.Amount ?? 0 : content.Amount ?? 0;
            var creator = state.FindAccount(post.ProfileId);
            if (!state.Transfer(me, creator, price))
                return Refused("The balance is short of the price.");
            state.Purchases.Add(new Purchase { ProfileId = me.ProfileId, ContentId = content.Id, Milz = price });
            state.WalletTransactions.Add((me.ProfileId, new TransactionHistoryDto
            {
                Amount = -price, TransactionType = TransactionType.PostPurchase, TransactionTypeText = "Post purchase",
                AvatarUrl = creator.ProfilePicture, Name = creator.UserName, FullName = $"{creator.FirstName} {creator.LastName}",
                CreatedDate = DateTime.UtcNow, Reference = content.Id.ToString(), ItemId = post.Id, ItemThumbnailUrl = $"{post.CoverPhotoUrl ?? content.ContentURL}/thumbnail",
            }));
            state.Notify(post.ProfileId, me, $"bought your post for {price:0} Milz.", RedirectionTypeEnum.Wallet, post.Id);
            return Ok(content.ContentURL);
        }));
        caller.MapPost("/Posts/SubmitPostComplaint", (HttpContext http, SubmitPostComplaintDto dto) => state.Locked(() =>
        {
            if (state.Posts.All(x => x.Id != dto.PostId) || state.ReportingReasons.All(x => x.Id != dto.ReportingReasonId))
                return Refused("A complaint needs a post and a reporting reason.");
            state.Complaints.Add(new Complaint { PostId = dto.PostId, ProfileId = Caller(http).ProfileId, ReportingReasonId = dto.ReportingReasonId });
            return Ok<object>(null);
        }));

        caller.MapGet("/Gift/GetGiftPackages", () => state.Locked(() => Ok(state.GiftPackages)));
        caller.MapPost("/Gift/SendGift", (HttpContext http, SendGiftInputDto dto) => state.Locked(() =>
        {
            var me = Caller(http);
            var package = state.GiftPackages.FirstOrDefault(x => x.Id == dto.GiftPackageId);
            var to = state.FindAccount(dto.ToProfileId);
            if (package == null || to == null || to == me || (dto.PostId != null && state.Posts.All(x => x.Id != dto.PostId || x.ProfileId != to.ProfileId)))
                return Refused("A gift needs a package and another profile.");
            if (!state.Transfer(me, to, package.MLZValue))
                return Refused("The balance is short of the gift.");
            var gift = new Gift { FromProfileId = me.ProfileId, ToProfileId = to.ProfileId, PostId = dto.PostId, Milz = package.MLZValue };
            state.Gifts.Add(gift);
            state.Notify(to.ProfileId, me, $"sent you a gift of {package.MLZValue} Milz.", RedirectionTypeEnum.Wallet, dto.PostId);
            return Ok(gift.Id);
        }));
        caller.MapGet("/Gift/GetPostGiftsList", (Guid postId) => state.Locked(() =>
            Paged(state.Gifts.Where(x => x.PostId == postId).GroupBy(x => x.FromProfileId).Select(g =>
            {
                var gifter = state.FindAccount(g.Key);
                return new GifterDto(g.Key) { Username = gifter.UserName, FullName = $"{gifter.FirstName} {gifter.LastName}", ProfilePicture = gifter.ProfilePicture, IsCelebrity = gifter.Celebrity, MLZTotal = g.Sum(x => x.Milz) };
            }).ToList())));

        caller.MapPost("/Subscription/FollowUnFollow", (HttpContext http, Guid celebrityProfileId) => state.Locked(() =>
        {
            var me = Caller(http);
            if (state.FindAccount(celebrityProfileId) == null || celebrityProfileId == me.ProfileId)
                return Refused("No such profile to follow.");
            if (state.Follows.RemoveAll(x => x.FollowerId == me.ProfileId && x.ProfileId == celebrityProfileId) == 0)
            {
                state.Follows.Add(new Follow { FollowerId = me.ProfileId, ProfileId = celebrityProfileId });
                state.Notify(celebrityProfileId, me, "started following you.", RedirectionTypeEnum.Profile, me.ProfileId);
            }
            return Ok<object>(null);
        }));
        caller.MapGet("/Subscription/GetUserSubscriptions", (HttpContext http) => state.Locked(() =>
            Ok(state.Subscriptions.Where(x => x.SubscriberId == Caller(http).ProfileId && x.ExpiryDate > DateTime.UtcNow).ToDictionary(x => x.ProfileId, x => (object)x.ExpiryDate))));
        // The creators most recently subscribed to, by anyone, that the caller might subscribe to.
        caller.MapGet("/Subscription/GetLast10Subscriptions", (HttpContext http) => state.Locked(() =>
            Ok(state.Subscriptions.OrderByDescending(x => x.ExpiryDate).Select(x => x.ProfileId).Where(x => x != Caller(http).ProfileId).Distinct().Take(10)
                .Select(id => state.FindAccount(id)).Select(x => new UserConnectionDetailDto
                {
                    Id = x.ProfileId,
                    IsCelebrity = x.Celebrity,
                    ProfilePicture = x.ProfilePicture,
                    Username = x.UserName,
                    FullName = $"{x.FirstName} {x.LastName}",
                    Status = state.IsFollowing(Caller(http).ProfileId, x.ProfileId) ? FollowStatus.Following : FollowStatus.NotFollowing,
                }).ToList())));

        caller.MapGet("/Wallet/GetBalance", (HttpContext http) => state.Locked(() => Ok(new BalanceDto { AvailableBalance = Caller(http).Balance })));

        // Newest first, under "Today" or "Earlier".
        caller.MapGet("/userNotifications", (HttpContext http) => state.Locked(() =>
            Ok(state.Notifications.Where(x => x.ProfileId == Caller(http).ProfileId).OrderByDescending(x => x.CreatedDate)
                .GroupBy(x => x.CreatedDate.Date == DateTime.UtcNow.Date ? "Today" : "Earlier")
                .ToDictionary(g => g.Key, g => g.Select(x =>
                {
                    var peer = x.PeerProfileId == null ? null : state.FindAccount(x.PeerProfileId.Value);
                    return new NotificationDto
                    {
                        Message = x.Message, CreatedDate = x.CreatedDate, RedirectionType = x.RedirectionType, ItemId = x.ItemId, IsRead = x.IsRead,
                        PeerProfileId = x.PeerProfileId, PeerUsername = peer?.UserName, PeerProfilePhoto = peer?.ProfilePicture,
                    };
                }).ToList()))));
        caller.MapPost("/clearnotifications", (HttpContext http) => state.Locked(() =>
        {
            state.Notifications.Where(x => x.ProfileId == Caller(http).ProfileId).ToList().ForEach(x => x.IsRead = true);
            return Ok<object>(null);
        }));
    }

    /// <summary>The posts of one timeline that the viewer sees, newest first, but those the viewer reported.</summary>
    private static List<Post> Visible(GatewayState state, Account me, bool exclusive) => state.Posts
        .Where(x => exclusive
            ? state.IsSubscribed(me.ProfileId, x.ProfileId) && x.Contents.Any(c => c.AccessType == AccessType.Subscribers)
            : (x.ProfileId == me.ProfileId || state.IsFollowing(me.ProfileId, x.ProfileId) || state.IsSubscribed(me.ProfileId, x.ProfileId))
                && x.Contents.All(c => c.AccessType != AccessType.Subscribers))
        .Where(x => !state.Complaints.Any(c => c.PostId == x.Id && c.ProfileId == me.ProfileId))
        .OrderByDescending(x => x.PublishedDate).ToList();

    /// <summary>The page of posts after lastId (from the start without one), with the last id shown.</summary>
    private static TimelineDto Page(GatewayState state, Account me, IEnumerable<Post> posts, Guid? lastId)
    {
        var list = posts.ToList();
        var start = lastId == null ? 0 : list.FindIndex(x => x.Id == lastId) + 1;
        var page = list.Skip(start).Take(state.TimelinePageSize).ToList();
        var series = page.ToDictionary(x => x.Id, x => SeriesOf(state, me, x));
        return new TimelineDto
        {
            LastPostId = page.Count > 0 ? page[^1].Id : lastId,
            Posts = page.Select(post => new TimelinePostDto(post.Id)
            {
                ProfileId = post.ProfileId,
                Username = state.FindAccount(post.ProfileId).UserName,
                ProfilePicture = state.FindAccount(post.ProfileId).ProfilePicture,
                Type = post.Type,
                Title = post.Title,
                Description = post.Description,
                Hashtags = post.Hashtags,
                PublishedDate = post.PublishedDate,
                CreatedDate = post.PublishedDate,
                Contents = post.Contents.Select(c => Content(state, me, post, c, timeline: true)).ToArray(),
                CoverPhotoUrl = post.CoverPhotoUrl,
                ThumbnailUrl = CoverThumbnail(post),
                DurationInSeconds = post.DurationInSeconds,
                SeriesId = post.SeriesId,
                SeriesTitle = series[post.Id]?.Title,
                SeriesCoverPhoto = series[post.Id]?.CoverPhotoUrl,
                SeriesNumberOfEpisodes = series[post.Id]?.NumberOfEpisodes,
                Order = post.Order,
                LikesCount = post.LikedBy.Count,
                IsLiked = post.LikedBy.Contains(me.ProfileId),
                CommentsCount = state.Comments.Count(x => x.PostId == post.Id),
                GiftsReceived = state.Gifts.Count(x => x.PostId == post.Id),
                IsFollowing = state.IsFollowing(me.ProfileId, post.ProfileId),
                HasSubscription = state.FindAccount(post.ProfileId).Celebrity,
            }).ToList(),
        };
    }

    private static PostDto PostDto(GatewayState state, Account me, Post post)
    {
        var creator = state.FindAccount(post.ProfileId);
        var series = SeriesOf(state, me, post);
        return new PostDto(post.Id)
        {
            ProfileId = post.ProfileId,
            Username = creator.UserName,
            FullName = $"{creator.FirstName} {creator.LastName}",
            ProfilePicture = creator.ProfilePicture,
            Type = post.Type,
            Title = post.Title,
            Description = post.Description,
            Hashtags = post.Hashtags,
            CreatedDate = post.PublishedDate,
            PublishedDate = post.PublishedDate,
            Status = PostStatus.Published,
            Contents = post.Contents.Select(c => Content(state, me, post, c, timeline: false)).ToList(),
            CoverPhotoUrl = post.CoverPhotoUrl,
            DurationInSeconds = post.DurationInSeconds,
            SeriesId = post.SeriesId,
            SeriesTitle = series?.Title,
            SeriesCoverPhoto = series?.CoverPhotoUrl,
            SeriesNumberOfEpisodes = series?.NumberOfEpisodes,
            Order = post.Order,
            LikesCount = post.LikedBy.Count,
            IsLiked = post.LikedBy.Contains(me.ProfileId),
            CanLike = true,
            CommentsCount = state.Comments.Count(x => x.PostId == post.Id),
            GiftsReceived = state.Gifts.Count(x => x.PostId == post.Id),
            IsFollowing = state.IsFollowing(me.ProfileId, post.ProfileId),
            IsFan = state.IsSubscribed(me.ProfileId, post.ProfileId),
            HasSubscription = creator.Celebrity,
        };
    }

    /// <summary>The thumbnail copy of the post's cover; null without a cover.</summary>
    private static string CoverThumbnail(Post post) => string.IsNullOrEmpty(post.CoverPhotoUrl) ? null : $"{post.CoverPhotoUrl}/thumbnail";

    /// <summary>The series of an episode, as Series() gives it to the viewer; null for another post.</summary>
    private static SeriesDto SeriesOf(GatewayState state, Account me, Post post) =>
        state.Series.FirstOrDefault(x => x.Id == post.SeriesId) is { } series ? Series(state, me, series, withEpisodes: false) : null;

    /// <summary>
    /// A content item as the viewer gets it: an item the viewer may not open is locked and shows
    /// its preview in place of its address.
    /// </summary>
    private static ContentDto Content(GatewayState state, Account me, Post post, PostContent c, bool timeline)
    {
        var open = state.CanOpen(me.ProfileId, post, c);
        return new ContentDto(c.Id)
        {
            PostId = post.Id,
            ContentType = timeline && c.ContentType == ContentType.Photo ? ContentType.Image : c.ContentType,
            AccessType = timeline && c.AccessType == AccessType.PayPerView ? AccessType.PayForOneTimeAccess : c.AccessType,
            Amount = c.Amount,
            SubscribersAmount = c.SubscribersAmount,
            ContentURL = open ? c.ContentURL : c.PreviewURL,
            PreviewURL = c.PreviewURL,
            IsLocked = !open,
            Width = c.Width,
            Height = c.Height,
            NumberOfPurchasers = state.Purchases.Count(x => x.ContentId == c.Id),
        };
    }

    private static IResult EditComment(GatewayState state, Account me, EditCommentInputDto dto, bool reply) => state.Locked(() =>
    {
        if (state.Comments.FirstOrDefault(x => x.Id == dto.Id && (x.ParentId != null) == reply && x.ProfileId == me.ProfileId) is not { } comment || string.IsNullOrWhiteSpace(dto.Text))
            return Refused("Only the author edits a comment, and not to nothing.");
        comment.Text = dto.Text;
        comment.IsEdited = true;
        return Ok<object>(null);
    });

    private static IResult LikeComment(GatewayState state, Account me, SubmitLikeDto dto, bool reply) => state.Locked(() =>
    {
        if (state.Comments.FirstOrDefault(x => x.Id == dto.Id && (x.ParentId != null) == reply) is not { } comment)
            return Refused("No such comment.");
        comment.LikedBy.Remove(me.ProfileId);
        if (dto.Like)
            comment.LikedBy.Add(me.ProfileId);
        return Ok<object>(null);
    });

    /// <summary>The author or the post's creator deletes a comment, with its replies.</summary>
    private static IResult DeleteComment(GatewayState state, Account me, Guid id, bool reply) => state.Locked(() =>
    {
        var comment = state.Comments.FirstOrDefault(x => x.Id == id && (x.ParentId != null) == reply);
        if (comment == null || (comment.ProfileId != me.ProfileId && state.Posts.First(x => x.Id == comment.PostId).ProfileId != me.ProfileId))
            return Refused("Only the author or the post's creator deletes a comment.");
        state.Comments.RemoveAll(x => x.Id == id || x.ParentId == id);
        return Ok<object>(null);
    });
}
