// Stand-in for the gateway's profile and search routes: a creator's and a fan's profile built from
// the accounts and their posts, follows, subscriptions, gifts and purchases; the follower, gifter
// and purchaser lists; a creator's income this month; profile edits, external links and the
// password; and search over the profiles, the posts and their hashtags. Deleting a post is in the
// content routes.
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Renvalin.FanGateway.Contracts.Gift.Requests;
using Renvalin.FanGateway.Contracts.Gift.Responses;
using Renvalin.FanGateway.Contracts.Post.Responses;
using Renvalin.FanGateway.Contracts.Profile.Requests;
using Renvalin.FanGateway.Contracts.Profile.Responses;
using Renvalin.FanGateway.Contracts.Search.Requests;
using Renvalin.FanGateway.Contracts.Search.Responses;
using Renvalin.FanGateway.Contracts.Subscription.Requests;
using Renvalin.FanGateway.Contracts.Subscription.Responses;
using Renvalin.FanGateway.Contracts.User.Requests;
using Renvalin.FanGateway.Contracts.Wallet.Requests;
using Renvalin.FanGateway.Contracts.Wallet.Responses;
using Renvalin.Post.Shared;
using Renvalin.Services.PostService.Application.Contracts.Responses;
using Renvalin.Services.ProfileService.Application.Contracts.Requests;
using Renvalin.Services.ProfileService.Application.Contracts.Responses;
using Renvalin.Services.ProfileService.Domain.Shared;
using Renvalin.Services.SubscriptionsService.Application.Contracts.Responses;
using Renvalin.Services.WalletService.Application.Contracts.Responses;

namespace FanGateway;

public static partial class GatewayApp
{
    private static void MapProfile(WebApplication app, RouteGroupBuilder caller, GatewayState state, SignIn signIn)
    {
        // A creator's page: its posts by access (free, subscribers', pay-per-view) as the caller
        // may see them, its counters and the caller's follow and subscription; on one's own page,
        // also the posts one bought and the subscribers' posts of the creators one subscribes to.
        caller.MapGet("/Profiles/GetContentCreatorProfile/{profileId:guid}", (HttpContext http, Guid profileId) => state.Locked(() =>
        {
            var me = Caller(http);
            var account = state.FindAccount(profileId);
            if (account == null || account.ProfileStatus == ProfileStatus.Blocked)
                return Refused("This account is no longer available.");
            var own = account == me;
            var posts = state.Posts.Where(x => x.ProfileId == profileId).ToList();
            List<PostDto> ByAccess(params AccessType[] access) =>
                posts.Where(x => x.Contents.Any(c => access.Contains(c.AccessType))).Select(x => PostDto(state, me, x)).ToList();
            var subscription = state.Subscriptions.FirstOrDefault(x => x.SubscriberId == me.ProfileId && x.ProfileId == profileId && x.ExpiryDate > DateTime.UtcNow);
            return Ok(new ContentCreatorProfileDto
            {
                Profile = ProfileOf(account),
                Category = state.InterestCategories.FirstOrDefault(x => x.Id == account.CategoryId)?.Name,
                ChannelInfo = new ChannelInfoModel
                {
                    IsFollower = state.IsFollowing(me.ProfileId, profileId),
                    IsFan = subscription != null,
                    HasMemberships = account.Celebrity,
                    Subscription = subscription == null ? null : new SubscriptionDetailsModel { ProfileId = profileId, Username = account.UserName, AutoRenewal = subscription.AutoRenewal, ExpiryDate = subscription.ExpiryDate },
                },
                Posts = ByAccess(AccessType.Public),
                ExclusivePosts = ByAccess(AccessType.Subscribers),
                PayToViewPosts = ByAccess(AccessType.PayPerView),
                PurchasedPosts = !own ? null : state.Posts.Where(x => x.Contents.Any(c => state.Purchases.Any(p => p.ProfileId == me.ProfileId && p.ContentId == c.Id)))
                    .Select(x => PostDto(state, me, x)).ToList(),
                AsFanExclusivePosts = !own ? null : state.Posts.Where(x => x.ProfileId != me.ProfileId && state.IsSubscribed(me.ProfileId, x.ProfileId) && x.Contents.Any(c => c.AccessType == AccessType.Subscribers))
                    .Select(x => PostDto(state, me, x)).ToList(),
                Followers = state.Follows.Count(x => x.ProfileId == profileId),
                Following = state.Follows.Count(x => x.FollowerId == profileId),
                Subscribers = state.Subscriptions.Count(x => x.ProfileId == profileId && x.ExpiryDate > DateTime.UtcNow),
                Members = state.Subscriptions.Count(x => x.ProfileId == profileId && x.ExpiryDate > DateTime.UtcNow),
                Subscriptions = state.Subscriptions.Count(x => x.SubscriberId == profileId && x.ExpiryDate > DateTime.UtcNow),
                Gifters = state.Gifts.Where(x => x.ToProfileId == profileId).Select(x => x.FromProfileId).Distinct().Count(),
                Likes = posts.Sum(x => x.LikedBy.Count),
            });
        }));
        caller.MapGet("/Profiles/GetFanProfile/{profileId:guid}", (HttpContext http, Guid profileId) => state.Locked(() =>
        {
            var account = state.FindAccount(profileId);
            if (account == null || account.ProfileStatus == ProfileStatus.Blocked)
                return Refused("This account is no longer available.");
            return Ok(new FanProfileDto
            {
                Profile = ProfileOf(account),
                FanName = $"{account.FirstName} {account.LastName}",
                AvatarUrl = account.ProfilePicture,
                Bio = account.Bio,
                Followers = state.Follows.Count(x => x.ProfileId == profileId),
                Following = state.Follows.Count(x => x.FollowerId == profileId),
                IsFollowing = state.IsFollowing(Caller(http).ProfileId, profileId),
            });
        }));

        // The lists behind a profile's counters. Followers and followings are of the profile asked
        // for, the others of the caller; each row says whether the caller follows that profile.
        caller.MapGet("/Subscription/GetPagedFollowersByProfileId", (HttpContext http, [AsParameters] UserConnectionListInputDto input) => state.Locked(() =>
            PagedBy(input, state.Follows.Where(x => x.ProfileId == input.ProfileId).Select(x => Connection(state, Caller(http), x.FollowerId)))));
        caller.MapGet("/Subscription/GetPagedFollowingsByProfileId", (HttpContext http, [AsParameters] UserConnectionListInputDto input) => state.Locked(() =>
            PagedBy(input, state.Follows.Where(x => x.FollowerId == input.ProfileId).Select(x => Connection(state, Caller(http), x.ProfileId)))));
        caller.MapGet("/Subscription/GetPagedSubscribersByProfileId", (HttpContext http, [AsParameters] UserConnectionListInputDto input) => state.Locked(() =>
        {
            var profileId = input.ProfileId == Guid.Empty ? Caller(http).ProfileId : input.ProfileId;
            return PagedBy(input, state.Subscriptions.Where(x => x.ProfileId == profileId && x.ExpiryDate > DateTime.UtcNow).Select(x => Connection(state, Caller(http), x.SubscriberId)));
        }));
        caller.MapGet("/Subscription/GetPagedSubscriptionsByProfileId", (HttpContext http, [AsParameters] SubscriptionsListInputDto input) => state.Locked(() =>
            PagedBy(input, state.Subscriptions.Where(x => x.SubscriberId == Caller(http).ProfileId && x.ExpiryDate > DateTime.UtcNow).Select(x =>
            {
                var creator = state.FindAccount(x.ProfileId);
                return new SubscriptionDetailsDto
                {
                    ProfileId = creator.ProfileId, ProfilePicture = creator.ProfilePicture, Username = creator.UserName,
                    FullName = $"{creator.FirstName} {creator.LastName}", AutoRenewal = x.AutoRenewal, ExpiryDate = x.ExpiryDate, PricePerMonth = (int)x.Milz,
                };
            }))));
        caller.MapGet("/Gift/GetGiftersList", (HttpContext http, [AsParameters] GiftersListInputDto input) => state.Locked(() =>
            PagedBy(input, state.Gifts.Where(x => x.ToProfileId == Caller(http).ProfileId).GroupBy(x => x.FromProfileId)
                .Select(g => (gifter: state.FindAccount(g.Key), milz: g.Sum(x => x.Milz)))
                .Where(x => Matches(x.gifter, input.Search))
                .OrderByDescending(x => x.milz)
                .Select(x => new GifterDto(x.gifter.ProfileId)
                {
                    Username = x.gifter.UserName, FullName = $"{x.gifter.FirstName} {x.gifter.LastName}", ProfilePicture = x.gifter.ProfilePicture,
                    IsCelebrity = x.gifter.Celebrity, MLZTotal = x.milz,
                }))));
        caller.MapGet("/Wallet/GetPurchasersList", (HttpContext http, [AsParameters] ContentPurchaserListInputDto input) => state.Locked(() =>
        {
            var mine = state.Posts.Where(x => x.ProfileId == Caller(http).ProfileId).SelectMany(x => x.Contents).Select(x => x.Id).ToHashSet();
            return PagedBy(input, state.Purchases.Where(x => mine.Contains(x.ContentId)).GroupBy(x => x.ProfileId)
                .Select(g => (buyer: state.FindAccount(g.Key), milz: g.Sum(x => x.Milz)))
                .OrderByDescending(x => x.milz)
                .Select(x => new ContentPurchaserDto(x.buyer.ProfileId)
                {
                    Username = x.buyer.UserName, FullName = $"{x.buyer.FirstName} {x.buyer.LastName}", ProfilePicture = x.buyer.ProfilePicture,
                    IsCelebrity = x.buyer.Celebrity, PurchasedTotal = x.milz,
                }));
        }));

        // What the caller received this calendar month, by source, in milz and dollars.
        caller.MapGet("/Wallet/GetIncomeReport", (HttpContext http) => state.Locked(() =>
        {
            var me = Caller(http);
            var monthStart = new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, 1, 0, 0, 0, DateTimeKind.Utc);
            var gifts = state.Gifts.Where(x => x.ToProfileId == me.ProfileId && x.Date >= monthStart).ToList();
            var sold = state.Posts.Where(x => x.ProfileId == me.ProfileId).SelectMany(x => x.Contents.Select(c => (post: x.Id, content: c.Id))).ToList();
            var purchases = state.Purchases.Where(x => x.Date >= monthStart && sold.Any(s => s.content == x.ContentId)).ToList();
            // A subscription runs a month, so it began a month before it ends.
            var subscribers = state.Subscriptions.Where(x => x.ProfileId == me.ProfileId && x.ExpiryDate.AddMonths(-1) >= monthStart && x.ExpiryDate.AddMonths(-1) <= DateTime.UtcNow).ToList();
            var subscriptionMilz = subscribers.Sum(x => x.Milz);
            var total = gifts.Sum(x => x.Milz) + purchases.Sum(x => x.Milz) + subscriptionMilz;
            var dollars = decimal.TryParse(state.AppSettings.values?.milz_to_usd, System.Globalization.CultureInfo.InvariantCulture, out var rate) ? rate : 0;
            IncomeModel Income(string name, decimal milz, params int[] items) => new()
            {
                Name = name,
                Percentage = total == 0 ? 0 : Math.Round(milz * 100 / total),
                MLZAmount = milz,
                USDAmount = milz * dollars,
                Items = items.ToList(),
            };
            return Ok(new IncomeDetailedReportDto
            {
                TotalMLZReceived = total,
                TotalUSDReceived = total * dollars,
                GiftsIncome = Income("Gifts", gifts.Sum(x => x.Milz), gifts.Select(x => x.FromProfileId).Distinct().Count()),
                PostPurchasesIncome = Income("PayPerView", purchases.Sum(x => x.Milz),
                    purchases.Select(x => sold.First(s => s.content == x.ContentId).post).Distinct().Count(), purchases.Select(x => x.ProfileId).Distinct().Count()),
                SubscriptionsIncome = Income("Subscriptions", subscriptionMilz, subscribers.Count),
            });
        }));

        caller.MapPost("/User/ChangePassword", (HttpContext http, ChangePasswordDto dto) => state.Locked(() =>
        {
            var me = Caller(http);
            if (dto.CurrentPassword != me.Password)
                return Refused("The current password is not correct.");
            if (string.IsNullOrEmpty(dto.NewPassword) || dto.NewPassword != dto.ConfirmPassword)
                return Refused("The passwords do not match.");
            me.Password = dto.NewPassword;
            return Ok<object>(null);
        }));
        caller.MapPost("/Profiles/UpdateCreatorProfile", (HttpContext http, UpdateCreatorProfileDto dto) =>
        {
            var me = Caller(http);
            if (string.IsNullOrWhiteSpace(dto.Username) || !state.TrySetUsername(me, dto.Username))
                return Refused("This username is already taken.");
            me.FirstName = dto.FirstName;
            me.LastName = dto.LastName;
            me.GenderId = dto.GenderId;
            me.CountryId = dto.CountryId;
            me.DateOfBirth = dto.DateOfBirth;
            me.InstagramLink = dto.InstagramLink;
            me.YoutubeLink = dto.YoutubeLink;
            me.TikTokLink = dto.TikTokLink;
            me.FacebookLink = dto.FacebookLink;
            return Ok<object>(null);
        });

        // A profile's links, shown in their order; a new one goes last.
        caller.MapPost("/Profiles/CreateExternalLink", (HttpContext http, CreateExternalLinkInputDto dto) => state.Locked(() =>
        {
            if (string.IsNullOrWhiteSpace(dto.Url))
                return Refused("A link needs an address.");
            var links = Caller(http).ExternalLinks;
            links.Add(new ExternalLinkModel(Guid.NewGuid()) { Title = dto.Title, Url = dto.Url, Order = links.Count + 1 });
            return Ok<object>(null);
        }));
        caller.MapPost("/Profiles/EditExternalLink", (HttpContext http, EditExternalLinkInputDto dto) => state.Locked(() =>
        {
            if (Caller(http).ExternalLinks.FirstOrDefault(x => x.Id == dto.Id) is not { } link || string.IsNullOrWhiteSpace(dto.Url))
                return Refused("No such link, or no address.");
            link.Title = dto.Title;
            link.Url = dto.Url;
            return Ok<object>(null);
        }));
        caller.MapDelete("/Profiles/DeleteExternalLink", (HttpContext http, Guid externalLinkId) => state.Locked(() =>
        {
            var links = Caller(http).ExternalLinks;
            if (links.RemoveAll(x => x.Id == externalLinkId) == 0)
                return Refused("No such link.");
            for (var i = 0; i < links.Count; i++)
                links[i].Order = i + 1;
            return Ok<object>(null);
        }));
        caller.MapPost("/Profiles/ReorderExternalLinks", (HttpContext http, List<ExternalLinkOrderDto> input) => state.Locked(() =>
        {
            var links = Caller(http).ExternalLinks;
            if (input.Count != links.Count || input.Any(x => links.All(l => l.Id != x.Id)))
                return Refused("The order must name each link once.");
            foreach (var order in input)
                links.First(x => x.Id == order.Id).Order = order.Order;
            links.Sort((a, b) => Nullable.Compare(a.Order, b.Order));
            return Ok<object>(null);
        }));

        // Search: profiles by name, posts of one kind by a word or hashtag in them, and the
        // hashtags in use that start with the text, the most used first.
        caller.MapGet("/Profiles/SearchProfiles", ([AsParameters] SearchProfilesInputDto input) => state.Locked(() =>
        {
            var found = state.Accounts.Where(x => x.ProfileStatus != ProfileStatus.Blocked && Matches(x, input.Term) && (input.IsCreator == null || x.Celebrity == input.IsCreator)).ToList();
            return Ok(new PagingResponseDto<SearchProfileDto>
            {
                TotalCount = found.Count,
                Items = found.Skip(input.StartIndex).Take(input.NumberOfRecords).Select(x => new SearchProfileDto(x.ProfileId)
                {
                    FirstName = x.FirstName, LastName = x.LastName, Username = x.UserName, ProfilePicture = x.ProfilePicture, IsCelebrity = x.Celebrity,
                }).ToList(),
            });
        }));
        caller.MapGet("/postsByKeywordOrHashtag", (HttpContext http, [AsParameters] GenericPostSearchInputDto input) => state.Locked(() =>
            PagedBy(input, state.Posts.Where(x => Mentions(x, input.Term) && IsOfKind(x, input.ContentType)).OrderByDescending(x => x.PublishedDate).Select(x =>
            {
                var creator = state.FindAccount(x.ProfileId);
                var content = x.Contents.First();
                return new PostSummaryDto
                {
                    Id = x.Id, Title = x.Title, Description = x.Description, Date = x.PublishedDate,
                    // A photo shows itself (its preview when locked); a video or an episode its cover, as the timeline gives it.
                    ThumbnailUrl = !IsOfKind(x, PostContentType.Image) ? CoverThumbnail(x)
                        : state.CanOpen(Caller(http).ProfileId, x, content) ? content.ContentURL : content.PreviewURL,
                    DurationInSeconds = x.DurationInSeconds,
                    CelebrityUsername = creator.UserName, CelebrityProfilePictureThumbnail = creator.ProfilePicture,
                };
            }))));
        caller.MapGet("/postsContents", ([AsParameters] GenericSeriesSearchInputDto input) => state.Locked(() =>
            PagedBy(input, state.Series.Where(x => $"{x.Title} {x.Description} {x.Hashtags}".Contains(input.Term ?? "", StringComparison.OrdinalIgnoreCase)).OrderByDescending(x => x.CreatedDate).Select(x =>
            {
                var creator = state.FindAccount(x.ProfileId);
                return new SeriesContentDto
                {
                    Id = x.Id, Title = x.Title, Description = x.Description, Date = x.CreatedDate, ThumbnailUrl = x.CoverPhotoUrl,
                    NumberOfPublishedEpisodes = state.Episodes(x.Id, false).Count,
                    CelebrityId = creator.ProfileId.ToString(), CelebrityUsername = creator.UserName, CelebrityProfilePictureThumbnail = creator.ProfilePicture,
                };
            }))));
        caller.MapGet("/Posts/GetHashtagSuggestionsWithCount/{topHashtagsNumber:int}", (int topHashtagsNumber, string hashtag) => state.Locked(() =>
            Ok(state.Posts.SelectMany(x => (x.Hashtags ?? "").Split(' ', StringSplitOptions.RemoveEmptyEntries))
                .Where(x => x.StartsWith(hashtag ?? "#", StringComparison.OrdinalIgnoreCase))
                .GroupBy(x => x, StringComparer.OrdinalIgnoreCase)
                .Select(g => new HashtagDto { Name = g.Key, UsageCount = g.Count() })
                .OrderByDescending(x => x.UsageCount).Take(topHashtagsNumber).ToList())));
    }

    /// <summary>One page of the items, as the paging input asks (all of them from page 1 when it asks as many).</summary>
    private static IResult PagedBy<TPaging, T>(TPaging paging, IEnumerable<T> items) where TPaging : PagingDto<IDto>
    {
        var all = items.ToList();
        var size = paging.PageSize > 0 ? paging.PageSize : all.Count;
        var skip = (long)Math.Max(paging.PageNumber - 1, 0) * size;
        return Ok(new { items = all.Skip((int)Math.Min(skip, all.Count)).Take(size).ToList(), totalCount = all.Count });
    }

    private static UserConnectionDetailDto Connection(GatewayState state, Account me, Guid profileId)
    {
        var x = state.FindAccount(profileId);
        return new UserConnectionDetailDto
        {
            Id = x.ProfileId, IsCelebrity = x.Celebrity, ProfilePicture = x.ProfilePicture, Username = x.UserName, FullName = $"{x.FirstName} {x.LastName}",
            Status = state.IsFollowing(me.ProfileId, x.ProfileId) ? FollowStatus.Following : FollowStatus.NotFollowing,
        };
    }

    /// <summary>Whether the account's username or name holds the text (any account for no text).</summary>
    private static bool Matches(Account account, string term) => string.IsNullOrWhiteSpace(term)
        || new[] { account.UserName, account.FirstName, account.LastName, $"{account.FirstName} {account.LastName}" }
            .Any(x => x?.Contains(term.Trim(), StringComparison.OrdinalIgnoreCase) == true);

    /// <summary>Whether the post's title, description or hashtags hold the word or hashtag.</summary>
    private static bool Mentions(Post post, string term) => !string.IsNullOrWhiteSpace(term)
        && new[] { post.Title, post.Description, post.Hashtags }.Any(x => x?.Contains(term.Trim(), StringComparison.OrdinalIgnoreCase) == true);

    /// <summary>
    /// Whether the post is of the kind searched: its first item a photo or a video; a podcast for
    /// Audiocast (the app's Podcasts tab, every episode, audio or video), a video one for Videocast.
    /// </summary>
    private static bool IsOfKind(Post post, PostContentType kind)
    {
        var type = post.Contents.FirstOrDefault()?.ContentType;
        var podcast = post.Type == PostType.Podcast;
        return kind switch
        {
            PostContentType.Image => !podcast && type is ContentType.Photo or ContentType.Image or ContentType.Picture,
            PostContentType.Video => !podcast && type is ContentType.Video,
            PostContentType.Audiocast => podcast,
            PostContentType.Videocast => podcast && type is ContentType.Video or ContentType.PodcastVideo,
            _ => false,
        };
    }
}
