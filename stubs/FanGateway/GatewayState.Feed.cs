// Stand-in for the social data behind the gateway (post, timeline, subscription, wallet, gift and
// notification services): posts and their contents, follows, subscriptions, likes, comments and
// replies, gifts, purchases, balances and notifications, held in memory.
using Renvalin.Domain.Shared;
using Renvalin.FanGateway.Contracts.Gift.Responses;
using Renvalin.Post.Shared;

namespace FanGateway;

public partial class Account
{
    /// <summary>The milz the account can spend.</summary>
    public decimal Balance { get; set; }
}

public partial class Post
{
    public Guid Id { get; set; } = Guid.NewGuid();
    public Guid ProfileId { get; set; }
    public PostType Type { get; set; } = PostType.Post;
    public string Title { get; set; }
    public string Description { get; set; }
    public string Hashtags { get; set; }
    public DateTime PublishedDate { get; set; } = DateTime.UtcNow;
    public List<PostContent> Contents { get; set; } = new();
    public List<Guid> LikedBy { get; set; } = new();
}

/// <summary>
/// One media item of a post. Kept in the post service's names (Photo, Public, Subscribers,
/// PayPerView); the timeline names a photo Image and a one-time purchase PayForOneTimeAccess.
/// </summary>
public class PostContent
{
    public Guid Id { get; set; } = Guid.NewGuid();
    public ContentType ContentType { get; set; } = ContentType.Photo;
    public AccessType AccessType { get; set; } = AccessType.Public;
    /// <summary>The price of a pay-per-view item, and its price for the creator's subscribers.</summary>
    public decimal? Amount { get; set; }
    public decimal? SubscribersAmount { get; set; }
    public string ContentURL { get; set; }
    /// <summary>What a viewer who may not open the item sees in its place.</summary>
    public string PreviewURL { get; set; }
    public int? Width { get; set; }
    public int? Height { get; set; }
}

public class Follow
{
    public Guid FollowerId { get; set; }
    public Guid ProfileId { get; set; }
}

public class Subscription
{
    public Guid SubscriberId { get; set; }
    public Guid ProfileId { get; set; }
    /// <summary>A month after it was paid: a seeded one, unless the seed says otherwise, is paid as the stand-in starts.</summary>
    public DateTime ExpiryDate { get; set; } = DateTime.UtcNow.AddMonths(1);
    /// <summary>The price paid.</summary>
    public decimal Milz { get; set; }
    /// <summary>Whether it renews at its expiry; unsubscribing stops that.</summary>
    public bool AutoRenewal { get; set; } = true;
}

/// <summary>A comment on a post, or a reply to one (ParentId set).</summary>
public class Comment
{
    public Guid Id { get; set; } = Guid.NewGuid();
    public Guid PostId { get; set; }
    public Guid? ParentId { get; set; }
    public Guid ProfileId { get; set; }
    public string Text { get; set; }
    public DateTime CreatedDate { get; set; } = DateTime.UtcNow;
    public bool IsEdited { get; set; }
    public List<Guid> LikedBy { get; set; } = new();
}

/// <summary>Milz given from one profile to another, for a post or for the profile itself.</summary>
public class Gift
{
    public Guid Id { get; set; } = Guid.NewGuid();
    public Guid FromProfileId { get; set; }
    public Guid ToProfileId { get; set; }
    public Guid? PostId { get; set; }
    public int Milz { get; set; }
    public DateTime Date { get; set; } = DateTime.UtcNow;
}

/// <summary>A pay-per-view item bought, and what it cost.</summary>
public class Purchase
{
    public Guid ProfileId { get; set; }
    public Guid ContentId { get; set; }
    public decimal Milz { get; set; }
    public DateTime Date { get; set; } = DateTime.UtcNow;
}

/// <summary>What happened to a profile's content or account, told to that profile.</summary>
public class Notification
{
    public Guid ProfileId { get; set; }
    public Guid? PeerProfileId { get; set; }
    public string Message { get; set; }
    public RedirectionTypeEnum RedirectionType { get; set; }
    public Guid? ItemId { get; set; }
    public DateTime CreatedDate { get; set; } = DateTime.UtcNow;
    public bool IsRead { get; set; }
}

public class Complaint
{
    public Guid PostId { get; set; }
    public Guid ProfileId { get; set; }
    public Guid ReportingReasonId { get; set; }
}

public partial class GatewayState
{
    public int TimelinePageSize { get; set; } = 20;
    public List<Post> Posts { get; set; } = new();
    public List<Follow> Follows { get; set; } = new();
    public List<Subscription> Subscriptions { get; set; } = new();
    public List<Comment> Comments { get; set; } = new();
    public List<GiftDetailsDto> GiftPackages { get; set; } = new();
    public List<Gift> Gifts { get; set; } = new();
    public List<Purchase> Purchases { get; set; } = new();
    public List<Notification> Notifications { get; set; } = new();
    public List<Complaint> Complaints { get; set; } = new();

    /// <summary>Runs a change or a read of the social data under the state's one lock.</summary>
    public T Locked<T>(Func<T> work)
    {
        lock (gate)
            return work();
    }

    public bool IsFollowing(Guid followerId, Guid profileId) =>
        Follows.Any(x => x.FollowerId == followerId && x.ProfileId == profileId);

    public bool IsSubscribed(Guid subscriberId, Guid profileId) =>
        Subscriptions.Any(x => x.SubscriberId == subscriberId && x.ProfileId == profileId && x.ExpiryDate > DateTime.UtcNow);

    /// <summary>
    /// Whether the viewer may open a content item: the creator always, a subscriber the exclusive
    /// ones, a buyer the pay-per-view one bought, anyone the public ones.
    /// </summary>
    public bool CanOpen(Guid viewerId, Post post, PostContent content) =>
        post.ProfileId == viewerId || content.AccessType switch
        {
            AccessType.Subscribers => IsSubscribed(viewerId, post.ProfileId),
            AccessType.PayPerView => Purchases.Any(x => x.ProfileId == viewerId && x.ContentId == content.Id),
            _ => true,
        };

    /// <summary>Moves milz between two accounts; refused, changing nothing, when the payer is short.</summary>
    public bool Transfer(Account from, Account to, decimal milz)
    {
        if (milz <= 0 || from.Balance < milz)
            return false;
        from.Balance -= milz;
        to.Balance += milz;
        return true;
    }

    /// <summary>Tells a profile what another did, unless the two are the same.</summary>
    public void Notify(Guid profileId, Account peer, string message, RedirectionTypeEnum redirection, Guid? itemId)
    {
        if (profileId != peer.ProfileId)
            Notifications.Add(new Notification { ProfileId = profileId, PeerProfileId = peer.ProfileId, Message = $"{peer.UserName} {message}", RedirectionType = redirection, ItemId = itemId });
    }
}
