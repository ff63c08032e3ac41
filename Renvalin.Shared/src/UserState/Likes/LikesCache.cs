/*
 * Caches like lists per post for one profile at a time. GetPostLikes serves cached lists and
 * otherwise calls FetchPostLikes, which always asks the API and overwrites the entry. A call with
 * a different profile id from the last one discards every cached list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Renvalin.FanGateway.Contracts;
using Renvalin.Services.PostService.Application.Contracts.Responses;

namespace Renvalin.Shared.UserState.Likes;

public class LikesCache
{
    private readonly IFanAPI _fanAPI;
    private Guid CurrentProfileId { get; set; }
    private Dictionary<Guid, List<PostLikeDto>> Likes { get; set; } = new();


    public LikesCache(IFanAPI fanAPI)
    {
        _fanAPI = fanAPI;
    }

    /// <summary>
    /// Null means an exception occurred. An empty list from FetchPostLikes means the API reported
    /// failure.
    /// </summary>
    public async Task<List<PostLikeDto>?> GetPostLikes(Guid ProfileId, Guid PostId)
    {
        if (CurrentProfileId != ProfileId)
        {
            CurrentProfileId = ProfileId;
            Likes = new();
        }

        try
        {
            if (Likes.ContainsKey(PostId)) return Likes[PostId];

            return await FetchPostLikes(ProfileId, PostId);
        }
        catch (Exception e)
        {
            return null;
        }
    }

    public async Task<List<PostLikeDto>?> FetchPostLikes(Guid ProfileId, Guid PostId)
    {
        // Switching profiles empties the cache here too, so a direct fetch never mixes profiles.
        if (CurrentProfileId != ProfileId)
        {
            CurrentProfileId = ProfileId;
            Likes = new();
        }

        try
        {
            var response = await _fanAPI.GetPostLikesAsync(PostId);
            if (response.IsSuccess)
            {
                // ToList makes the cached and returned value a List.
                var _list = response.Result!.ToList();

                // Overwriting an existing entry means calling this method directly refreshes that
                // post's likes.
                if (Likes.ContainsKey(PostId))
                    Likes[PostId] = _list;
                else
                    Likes.Add(PostId, _list);

                return _list;
            }
            else
            {
                // Failed responses are not cached, so the next GetPostLikes call retries the API.
                return new();
            }
        }
        catch (Exception e)
        {
            return null;
        }
    }
}
