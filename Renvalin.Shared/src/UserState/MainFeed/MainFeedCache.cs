/*
 * Keeps the main feed state of one profile at a time. That state is two in-memory post lists
 * (suggested and for-you), swiper and feed positions, paging ids, and one post of each kind saved
 * as a JSON file named after the profile id. CurrentProfileId ties it together: CheckProfile
 * clears every list, cached post, id and index when a different id arrives, while each list getter
 * clears only its own list. The update methods change posts in place and only for the current
 * profile, so lists already handed out by the getters see the change. Saved posts are stamped on
 * write and treated as expired two days later.
 */
using Renvalin.Domain.Shared.APIService;
using Renvalin.FanGateway.Contracts;
using Renvalin.Services.TimelineService.Application.Contracts.Responses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace Renvalin.Shared.UserState.MainFeed;

public class MainFeedCache
{
    /// <summary>
    /// Null until SetSuggestedPosts, CheckProfile or a profile switch in GetSuggestedPosts assigns
    /// it, which is why the update methods test for null.
    /// </summary>
    private List<TimelinePostDto> SuggestedPosts { get; set; } = default!;
    private List<TimelinePostDto> ForYouPosts { get; set; } = new List<TimelinePostDto>();

    public DateTime SuggestedLastRefresh { get; set; } = DateTime.MinValue;
    public DateTime ExclusiveLastRefresh { get; set; } = DateTime.MinValue;

    public Guid? SuggestedPostsLastId { get; set; } = null;
    public Guid? SubscriberLastId { get; set; } = null;

    private Guid CurrentProfileId { get; set; } = default!;

    public int MainSwiperIndex { get; set; } //1 means for you tab,
    public int PublicFeedIndex { get; set; } = 0; //the top-most index is for the public posts
    public int SubscriberFeedIndex { get; set; } = 0; //the top-most index is for the subscriber posts

    public TimelinePostDto CachedSuggestedPost { get; set; } = default!;

    public TimelinePostDto CachedForYouPost { get; set; } = default!;

    public Guid PublicPostIdToFetch { get; set; } = default!;
    public Guid SubscriberPostIdToFetch { get; set; } = default!;

    public bool hasShownTooltip = false;

    public string SubscribeProfileUsername = "";
    public string SubscribeProfilePicture = "";

    public Guid ProfileIdToShow { get; set; }

    public void CheckProfile(Guid ProfileId)
    {
        // Runs only on a switch; calling again with the same id keeps every list, index and cached
        // post. SuggestedLastRefresh, ExclusiveLastRefresh, the tooltip flag and the subscribe
        // fields are not reset here.
        if (CurrentProfileId != ProfileId)
        {
            CurrentProfileId = ProfileId;
            SuggestedPosts = new();
            ForYouPosts = new();
            CachedSuggestedPost = null!;
            CachedForYouPost = null!;
            SuggestedPostsLastId = null;
            SubscriberLastId = null;
            MainSwiperIndex = 1;
            PublicFeedIndex = 0;
            SubscriberFeedIndex = 0;
            ProfileIdToShow = Guid.Empty;
        }
    }
    public void SetSuggestedPosts(List<TimelinePostDto> suggestedPostsToSet)
    {
        // The caller's list object itself is stored, so later in-place updates show up in it too.
        SuggestedPosts = suggestedPostsToSet;
    }

    public List<TimelinePostDto> GetSuggestedPosts(Guid ProfileId)
    {
        // A different id switches the current profile and returns a new empty list, but
        // ForYouPosts is left as it was; CheckProfile is the call that clears both.
        if (CurrentProfileId != ProfileId)
        {
            CurrentProfileId = ProfileId;
            SuggestedPosts = new();
            return SuggestedPosts;
        }
        else
        {
            return SuggestedPosts;
        }
    }

    public void SetForYouPosts(List<TimelinePostDto> forYouPostsToSet)
    {
        ForYouPosts = forYouPostsToSet;
    }

    public List<TimelinePostDto> GetForYouPosts(Guid ProfileId)
    {
        if (CurrentProfileId != ProfileId)
        {
            CurrentProfileId = ProfileId;
            ForYouPosts = new();
            return ForYouPosts;
        }
        else
        {
            return ForYouPosts;
        }
    }

    public void UpdateFollowingStatus(
        Guid ProfileId,
        Guid ProfileIdToFollow,
        bool newIsFollowing
    )
    {
        // Calls made under another profile id are ignored. Every post by ProfileIdToFollow in both
        // lists gets the new flag; ToList is needed because ForEach exists on List, not on the
        // Where result.
        if (ProfileId == CurrentProfileId)
        {
            if (SuggestedPosts != null && SuggestedPosts.Count > 0)
            {
                SuggestedPosts
                    .Where((TimelinePostDto post) => post.ProfileId == ProfileIdToFollow)
                    .ToList()
                    .ForEach(p => p.IsFollowing = newIsFollowing);
            }
            if (ForYouPosts != null && ForYouPosts.Count > 0)
            {
                ForYouPosts
                    .Where((TimelinePostDto post) => post.ProfileId == ProfileIdToFollow)
                    .ToList()
                    .ForEach(p => p.IsFollowing = newIsFollowing);
            }
        }
    }

    public void UpdateLike(Guid ProfileId, Guid PostId, bool newIsLiked)
    {
        if (ProfileId == CurrentProfileId)
        {
            if (SuggestedPosts != null && SuggestedPosts.Count > 0)
            {
                // FindIndex finds only the first post with that id, so a duplicate in the same
                // list keeps its old values; a post present in both lists is changed in each.
                int suggestedPostIndex = SuggestedPosts.FindIndex(
                    (TimelinePostDto p) => p.Id == PostId
                );
                if (suggestedPostIndex != -1)
                {
                    SuggestedPosts[suggestedPostIndex].IsLiked = newIsLiked;
                    // The count moves by one on every call whatever IsLiked was before: a post
                    // with 10 likes called twice with true ends at 12, so callers must call only
                    // on a real change.
                    if (SuggestedPosts[suggestedPostIndex].IsLiked)
                    {
                        SuggestedPosts[suggestedPostIndex].LikesCount++;
                    }
                    else
                    {
                        SuggestedPosts[suggestedPostIndex].LikesCount--;
                    }
                }
            }
            if (ForYouPosts != null && ForYouPosts.Count > 0)
            {
                int forYouPostIndex = ForYouPosts.FindIndex((TimelinePostDto p) => p.Id == PostId);
                if (forYouPostIndex != -1)
                {
                    ForYouPosts[forYouPostIndex].IsLiked = newIsLiked;
                    if (ForYouPosts[forYouPostIndex].IsLiked)
                    {
                        ForYouPosts[forYouPostIndex].LikesCount++;
                    }
                    else
                    {
                        ForYouPosts[forYouPostIndex].LikesCount--;
                    }
                }
            }
        }
    }

    public void UpdateCommentCount(Guid ProfileId, Guid PostId, int commentAddition)
    {
        if (ProfileId == CurrentProfileId)
        {
            if (SuggestedPosts != null && SuggestedPosts.Count > 0)
            {
                int suggestedPostIndex = SuggestedPosts.FindIndex(
                    (TimelinePostDto p) => p.Id == PostId
                );
                if (suggestedPostIndex != -1)
                {
                    // commentAddition is added as given, so a negative value lowers the count: 5
                    // with -1 gives 4.
                    SuggestedPosts[suggestedPostIndex].CommentsCount += commentAddition;
                }
            }
            if (ForYouPosts != null && ForYouPosts.Count > 0)
            {
                int forYouPostIndex = ForYouPosts.FindIndex((TimelinePostDto p) => p.Id == PostId);
                if (forYouPostIndex != -1)
                {
                    ForYouPosts[forYouPostIndex].CommentsCount += commentAddition;
                }
            }
        }
    }

    public void SetCachedSuggestedPost(Guid ProfileId, TimelinePostDto suggestedPost)
    {
        //cache the suggested post and the last update
        string CacheDirectory = Path.GetDirectoryName(CacheHelper.CacheDirectory)!;
        // Only the file steps are guarded, and any error there is swallowed, leaving the old file
        // or none. The file goes in the directory part of CacheHelper.CacheDirectory, not in that
        // path itself.
        try
        {
            // Overwrites CreatedDate on the caller's object with local time; the getter compares
            // this stamp to expire the file. The CachedSuggestedPost property is not set here.
            suggestedPost.CreatedDate = DateTime.Now;
            string SaveLocation = Path.Combine(CacheDirectory, $"{ProfileId}-suggestedpost.json");
            string JsonStr = JsonSerializer.Serialize(suggestedPost);
            if (File.Exists(SaveLocation))
            {
                File.Delete(SaveLocation);
            }
            File.WriteAllText(SaveLocation, JsonStr);
        }
        catch (System.Exception) { }
    }

    public void SetCachedForYouPost(Guid ProfileId, TimelinePostDto forYouPost)
    {
        //cache the for you post and the last update
        string CacheDirectory = Path.GetDirectoryName(CacheHelper.CacheDirectory)!;
        try
        {
            forYouPost.CreatedDate = DateTime.Now;
            string SaveLocation = Path.Combine(CacheDirectory, $"{ProfileId}-foryoupost.json");
            string JsonStr = JsonSerializer.Serialize(forYouPost);
            if (File.Exists(SaveLocation))
            {
                File.Delete(SaveLocation);
            }
            File.WriteAllText(SaveLocation, JsonStr);
        }
        catch (System.Exception) { }
    }

    public TimelinePostDto GetCachedSuggestedPost(Guid ProfileId)
    {
        // The search pattern is the exact file name, so the loop returns on its first match;
        // listing errors, such as a missing directory, are outside the try and reach the caller.
        var ExistingFiles = Directory.GetFiles(
            Path.GetDirectoryName(CacheHelper.CacheDirectory)!,
            $"{ProfileId}-suggestedpost.json"
        );
        foreach (var file in ExistingFiles)
        {
            try
            {
                using FileStream stream = File.Open(
                    file,
                    FileMode.Open,
                    FileAccess.Read,
                    FileShare.ReadWrite
                );
                using StreamReader reader = new(stream);
                CachedSuggestedPost = JsonSerializer.Deserialize<TimelinePostDto>(
                    reader.ReadToEnd()
                );
                // A post stamped 49 hours ago gives a stamp plus 48 hours earlier than now, so
                // null is stored and returned. A file holding JSON null makes CreatedDate throw,
                // which the catch turns into null.
                if (CachedSuggestedPost.CreatedDate.AddDays(2) < DateTime.Now)
                {
                    CachedSuggestedPost = null!;
                }
                return CachedSuggestedPost;
            }
            catch (System.Exception)
            {
                // When opening or parsing fails, the CachedSuggestedPost property keeps its
                // earlier value while null is returned.
                return null!;
            }
        }

        return null!;
    }

    public TimelinePostDto GetCachedForYouPost(Guid ProfileId)
    {
        var ExistingFiles = Directory.GetFiles(
            Path.GetDirectoryName(CacheHelper.CacheDirectory)!,
            $"{ProfileId}-foryoupost.json"
        );
        foreach (var file in ExistingFiles)
        {
            try
            {
                using FileStream stream = File.Open(
                    file,
                    FileMode.Open,
                    FileAccess.Read,
                    FileShare.ReadWrite
                );
                using StreamReader reader = new(stream);
                CachedForYouPost = JsonSerializer.Deserialize<TimelinePostDto>(reader.ReadToEnd());
                // Same two-day expiry as the suggested post, checked against local time.
                if (CachedForYouPost.CreatedDate.AddDays(2) < DateTime.Now)
                {
                    CachedForYouPost = null!;
                }
                return CachedForYouPost;
            }
            catch (System.Exception)
            {
                return null!;
            }
        }

        return null!;
    }
}
