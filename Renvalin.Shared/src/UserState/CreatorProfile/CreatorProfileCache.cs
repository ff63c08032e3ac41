/*
 * Keeps one content creator's profile at a time, both in memory and in a JSON file on disk. Each
 * time the profile is loaded, it is broadcast through WeakReferenceMessenger as a
 * CreatorProfileMessage. GetCreatorVotingProfile first sends the disk copy, if there is one, and
 * then refreshes from the fan API through GetProfile. GetProfile updates memory, the timestamp,
 * the message and the file together. TriggerFetchOnNextLoad and ClearProfileCache reset this
 * state, and InsertTempUploadingPost adds a placeholder post to the in-memory profile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Messaging;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Profile.Responses;
using Renvalin.Post.Shared;
using Renvalin.Services.PostService.Application.Contracts;
using Renvalin.Services.PostService.Application.Contracts.Responses;

namespace Renvalin.Shared.UserState.CreatorProfile;

public class CreatorProfileCache
{
    private readonly IFanAPI _fanAPI;
    /// <summary>
    /// Set only after a successful API fetch; null makes the next load call the API.
    /// </summary>
    private DateTime? LastFetchedDate;
    public ContentCreatorProfileDto? Profile { get; set; }
    private Guid CurrentProfileId { get; set; }
    /// <summary>
    /// Passed to the API on each fetch. Every GetCreatorVotingProfile call replaces it, even with
    /// null.
    /// </summary>
    string? UploadingPostIds;

    public CreatorProfileCache(IFanAPI fanAPI)
    {
        _fanAPI = fanAPI;
    }

    /// <summary>
    /// Callers get the profile through CreatorProfileMessage rather than a return value, so only
    /// registered recipients see it.
    /// </summary>
    public async ValueTask GetCreatorVotingProfile(Guid ProfileId, string? uploadingIds = null)
    {
        // A different profile id drops the in-memory copy, so the disk file for the new id is read
        // instead.
        if (CurrentProfileId != ProfileId)
        {
            Profile = null;
            LastFetchedDate = null;
            CurrentProfileId = ProfileId;
        }

        UploadingPostIds = uploadingIds;

        if (Profile == null)
        {
            var cacheDirectory = Path.GetDirectoryName(CacheHelper.CacheDirectory);
            // The pattern has no wildcard, so at most one file matches.
            var profileFiles = Directory.GetFiles(cacheDirectory, "" + ProfileId + "-creatorprofile.json");
            foreach (var file in profileFiles)
            {
                try
                {
                    // FileShare.ReadWrite lets the read proceed while another handle has the file
                    // open for writing. An unreadable or corrupt file is skipped, and Profile
                    // keeps its previous value.
                    using var stream = System.IO.File.Open(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    using var streamReader = new StreamReader(stream);
                    Profile = JsonSerializer.Deserialize<ContentCreatorProfileDto>(streamReader.ReadToEnd());
                }
                catch (Exception)
                {
                    //Ignored
                }
            }
        }

        // A cached copy is broadcast at once. When there is none, the API is called here and may
        // be called again below.
        if (Profile != null)
            WeakReferenceMessenger.Default.Send(new CreatorProfileMessage(Profile));
        else
            await GetProfile(ProfileId);

        // Also fetches when LastFetchedDate is earlier than the current UTC time shifted forward
        // by the configured lifetime in seconds.
        if (LastFetchedDate == null || (LastFetchedDate != null && LastFetchedDate.Value < DateTime.UtcNow.AddSeconds((double)CacheHelper.CreatorProfileCacheLifetimeSeconds)))
        {
            await GetProfile(ProfileId);
        }
    }

    /// <summary>
    /// Any failure, from the API or from the file write, is swallowed. If the write fails, the
    /// profile and timestamp are already updated and the message already sent.
    /// </summary>
    private async Task GetProfile(Guid ProfileId)
    {
        var cacheDirectory = Path.GetDirectoryName(CacheHelper.CacheDirectory);

        try
        {
            var response = await _fanAPI.GetContentCreatorProfile(ProfileId, UploadingPostIds);
            if (response.IsSuccess)
            {
                Profile = response.Result;
                LastFetchedDate = DateTime.UtcNow;
                WeakReferenceMessenger.Default.Send(new CreatorProfileMessage(Profile));

                // This is the same file name that GetCreatorVotingProfile reads back for this
                // profile id.
                var fileName = Path.Combine(cacheDirectory, $"{ProfileId}-creatorprofile.json");
                var json = JsonSerializer.Serialize(Profile);

                if (System.IO.File.Exists(fileName))
                    System.IO.File.Delete(fileName);

                System.IO.File.WriteAllText(fileName, json);
            }
        }
        catch (Exception e)
        {
            // ignored
        }
    }

    /// <summary>
    /// Keeps the current Profile, so the next load still broadcasts it first but then calls the
    /// API.
    /// </summary>
    public void TriggerFetchOnNextLoad()
    {
        LastFetchedDate = null;
    }

    /// <summary>
    /// Deletes the cache files of every creator profile, not only the current one, and leaves
    /// CurrentProfileId unchanged. The next load then finds neither a memory nor a disk copy and
    /// goes to the API. Failed file deletes are ignored.
    /// </summary>
    public void ClearProfileCache()
    {
        Profile = null;
        LastFetchedDate = null;

        var cacheDirectory = Path.GetDirectoryName(CacheHelper.CacheDirectory);
        var profileFiles = Directory.GetFiles(cacheDirectory, "*-creatorprofile.json");
        foreach (var file in profileFiles)
        {
            try
            {
                System.IO.File.Delete(file);
            }
            catch (Exception)
            {
                //Ignored
            }
        }
    }

    /// <summary>
    /// Does nothing until a profile is loaded. The placeholder is neither written to disk nor
    /// broadcast, and the next successful fetch replaces the whole profile.
    /// </summary>
    public void InsertTempUploadingPost(Guid PostId, AccessType postAccessType, PostType postType, ContentType contentType)
    {
        if (Profile != null)
        {
            // The placeholder has InProgress status and one content item with an empty id that
            // carries the access type and the content type.
            var preparedUploadingPost = new PostDto(PostId)
            {
                Status = PostStatus.InProgress,
                Type = postType,
                CreatedDate = DateTime.Now,
                Contents = new List<ContentDto>
                {
                    new ContentDto(Guid.Empty) { AccessType = postAccessType, ContentType = contentType }
                }
            };

            // The access type picks which of the three post lists receives the placeholder; any
            // other access type adds nothing.
            if (postAccessType == AccessType.PublicSubscription)
            {
                // The list is copied, extended and assigned back rather than changed in place.
                var posts = Profile.Posts.ToList();
                posts.Add(preparedUploadingPost);
                Profile.Posts = posts;
            }
            else if (postAccessType == AccessType.Exclusive)
            {
                var posts = Profile.ExclusivePosts.ToList();
                posts.Add(preparedUploadingPost);
                Profile.ExclusivePosts = posts;
            }
            else if (postAccessType == AccessType.PayPerView)
            {
                var posts = Profile.PayToViewPosts.ToList();
                posts.Add(preparedUploadingPost);
                Profile.PayToViewPosts = posts;
            }
        }
    }
}

/// <summary>
/// Recipients registered for this message type with WeakReferenceMessenger receive each profile
/// that is loaded from disk or fetched.
/// </summary>
public class CreatorProfileMessage : CommunityToolkit.Mvvm.Messaging.Messages.ValueChangedMessage<ContentCreatorProfileDto>
{
    public CreatorProfileMessage(ContentCreatorProfileDto value) : base(value)
    {
    }
}
