/*
 * Supplies swipe voting posts for one profile at a time and delivers them through
 * WeakReferenceMessenger as VotingPostsMessage instead of as return values. GetVotingPosts loads
 * the profile's JSON file when nothing is in memory, sends the saved posts if there are any, and
 * otherwise asks IFanAPI for random posts, which GetPosts sends and saves. The removal methods
 * read the file, drop posts and rewrite it through UpdateCache. On failure the message carries
 * null, so listeners still get an answer, and a file that cannot be read or written is removed by
 * DeleteCache.
 */
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Voting.Responses;
using CommunityToolkit.Mvvm.Messaging;
using System.Text.Json;
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Renvalin.Shared.UserState.Vote;

public class VotingPostsCache
{
    private DateTime? LastFetchedDate;
    public List<VotingPostForSwipingDto> Posts { get; set; } = default!;
    private Guid CurrentProfileId { get; set; }
    private readonly IFanAPI _fanAPI;

    public VotingPostsCache(IFanAPI fanAPI)
    {
        _fanAPI = fanAPI;
    }

    public async ValueTask GetVotingPosts(Guid ProfileId)
    {
        //load cached voting posts
        if (CurrentProfileId != ProfileId)
        {
            //which means the current profile has changed, so unload the last cached posts
            this.Posts = null!;
            LastFetchedDate = null;
            CurrentProfileId = ProfileId; //set the new ProfileId
        }

        // Null after a profile switch, after DeleteCache or on first use; a list already in memory
        // for the same profile skips the file.
        if (this.Posts == null)
        {
            //try to retrieve the posts from the cache
            var ExistingFiles = Directory.GetFiles(
                Path.GetDirectoryName(CacheHelper.CacheDirectory)!,
                $"{ProfileId}-votingposts-v3.json"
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
                    // The using declarations end with the try block, so the file is closed before
                    // the catch deletes it; a failed read leaves Posts null and leads to a fresh
                    // fetch.
                    this.Posts = JsonSerializer.Deserialize<List<VotingPostForSwipingDto>>(
                        reader.ReadToEnd()
                    );
                }
                catch (System.Exception)
                {
                    //if there was anything wrong with the cached data, just delete it
                    //delete the cache
                    DeleteCache(ProfileId);
                }
            }
        }

        // An empty saved list counts as missing, so an empty array on disk also triggers a network
        // fetch.
        if (this.Posts != null && this.Posts.Count > 0)
        {
            //we retrieved the posts from the cache
            WeakReferenceMessenger.Default.Send(new VotingPostsMessage(this.Posts));
        }
        else
        {
            //the posts are null, get new posts
            await GetPosts(ProfileId);
        }
    }

    public async Task RemovePostFromCache(Guid ProfileId, Guid PostId)
    {
        // Works from the file, not from Posts: with no file, nothing is removed and no message is
        // sent.
        var ExistingFiles = Directory.GetFiles(
            Path.GetDirectoryName(CacheHelper.CacheDirectory)!,
            $"{ProfileId}-votingposts-v3.json"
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
                var PostsFromCache = JsonSerializer.Deserialize<List<VotingPostForSwipingDto>>(
                    reader.ReadToEnd()
                );
                // Closes the file now, because the using would only close it at the end of the
                // try, after UpdateCache has to delete and rewrite it.
                reader.Dispose();
                if (PostsFromCache != null)
                {
                    var index = PostsFromCache.FindIndex(
                        (VotingPostForSwipingDto post) => post.Id == PostId
                    );
                    // An id not in the file leaves both the file and Posts unchanged.
                    if (index != -1)
                    {
                        PostsFromCache.RemoveAt(index);
                        this.Posts = PostsFromCache;
                        await UpdateCache(ProfileId, this.Posts);
                    }
                }
            }
            catch (System.Exception)
            {
                //if there was anything wrong with the cached data, just delete it
                //delete the cache
                DeleteCache(ProfileId);
            }
        }
    }

    public async Task RemoveCreatorFromCache(Guid ProfileId, Guid CreatorProfileId)
    {
        var ExistingFiles = Directory.GetFiles(
            Path.GetDirectoryName(CacheHelper.CacheDirectory)!,
            $"{ProfileId}-votingposts-v3.json"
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
                var PostsFromCache = JsonSerializer.Deserialize<List<VotingPostForSwipingDto>>(
                    reader.ReadToEnd()
                );
                reader.Dispose();
                if (PostsFromCache != null)
                {
                    // Drops every post by that creator, and the file is rewritten even when none
                    // matched.
                    PostsFromCache.RemoveAll(
                        (VotingPostForSwipingDto post) => post.ProfileId == CreatorProfileId
                    );
                    this.Posts = PostsFromCache;
                    await UpdateCache(ProfileId, this.Posts);
                }
            }
            catch (System.Exception)
            {
                //if there was anything wrong with the cached data, just delete it
                //delete the cache
                DeleteCache(ProfileId);
            }
        }
    }

    private async Task GetPosts(Guid ProfileId)
    {
        string CacheDirectory = Path.GetDirectoryName(CacheHelper.CacheDirectory)!;
        // Kept so the catch can tell whether the failure came before Posts was replaced.
        var PostsBefore = this.Posts;
        try
        {
            var response = await _fanAPI.GetRandomVotingPostsAsync();
            if (response.IsSuccess)
            {
                if (response.Result != null)
                {
                    this.Posts = response.Result.ToList();
                    LastFetchedDate = DateTime.UtcNow;
                    // Listeners get the posts before the file is written, so a write error does
                    // not hold them back.
                    WeakReferenceMessenger.Default.Send(new VotingPostsMessage(this.Posts));
                    string SaveLocation = Path.Combine(
                        CacheDirectory,
                        $"{ProfileId}-votingposts-v3.json"
                    );
                    string JsonStr = JsonSerializer.Serialize(this.Posts);
                    if (File.Exists(SaveLocation))
                    {
                        File.Delete(SaveLocation);
                    }
                    File.WriteAllText(SaveLocation, JsonStr);
                }
                else
                {
                    WeakReferenceMessenger.Default.Send(new VotingPostsMessage(null!));
                }
            }
            else
            {
                WeakReferenceMessenger.Default.Send(new VotingPostsMessage(null!));
            }
        }
        catch (System.Exception)
        {
            // The same reference means the failure came before Posts was replaced, so no message
            // has gone out and null is sent. If only the file write failed, the posts message was
            // already sent and nothing is added. Either way DeleteCache then clears Posts and the
            // file.
            if (ReferenceEquals(this.Posts, PostsBefore))
            {
                WeakReferenceMessenger.Default.Send(new VotingPostsMessage(null!));
            }
            DeleteCache(ProfileId);
        }
    }

    public async ValueTask GetPostsByLastId(Guid ProfileId, Guid? LastId)
    {
        try
        {
            var response = await _fanAPI.GetRandomVotingPostsAsync(LastId);
            if (response.IsSuccess)
            {
                if (response.Result != null)
                {
                    // The next page replaces Posts but is not written, so the file stays as last
                    // written.
                    this.Posts = response.Result.ToList();
                    WeakReferenceMessenger.Default.Send(new VotingPostsMessage(this.Posts));
                }
                else
                {
                    WeakReferenceMessenger.Default.Send(new VotingPostsMessage(null!));
                }
            }
            else
            {
                WeakReferenceMessenger.Default.Send(new VotingPostsMessage(null!));
            }
        }
        catch (System.Exception)
        {
            WeakReferenceMessenger.Default.Send(new VotingPostsMessage(null!));
        }
    }

    public async ValueTask UpdateCache(Guid ProfileId, List<VotingPostForSwipingDto> PostsToCache)
    {
        //attempt to cache the remaining posts
        try
        {
            string CacheDirectory = Path.GetDirectoryName(CacheHelper.CacheDirectory)!;
            string SaveLocation = Path.Combine(CacheDirectory, $"{ProfileId}-votingposts-v3.json");
            // Posts takes the new list first; on a write error DeleteCache then clears both Posts
            // and the file.
            this.Posts = PostsToCache;
            string JsonStr = JsonSerializer.Serialize(this.Posts);
            if (File.Exists(SaveLocation))
            {
                File.Delete(SaveLocation);
            }
            File.WriteAllText(SaveLocation, JsonStr);
        }
        catch (System.Exception)
        {
            DeleteCache(ProfileId);
        }
    }

    public void DeleteCache(Guid ProfileId)
    {
        try
        {
            // Memory is cleared first, so it is cleared even when listing the directory throws;
            // each delete has its own try so one failure does not stop the rest.
            this.Posts = null!;
            LastFetchedDate = null;
            //find the cached files of this profile
            var ExistingFiles = Directory.GetFiles(
                Path.GetDirectoryName(CacheHelper.CacheDirectory)!,
                $"{ProfileId}-votingposts-v3.json"
            );
            foreach (var file in ExistingFiles)
            {
                try
                {
                    if (File.Exists(file))
                    {
                        File.Delete(file);
                    }
                }
                catch (System.Exception) { }
            }
        }
        catch (System.Exception) { }
    }
}

/// <summary>
/// Value is the post list, or null when the API gave no result or the fetch failed; GetVotingPosts
/// itself never sends an empty saved list.
/// </summary>
public class VotingPostsMessage : ValueChangedMessage<List<VotingPostForSwipingDto>>
{
    public VotingPostsMessage(List<VotingPostForSwipingDto> value)
        : base(value) { }
}
