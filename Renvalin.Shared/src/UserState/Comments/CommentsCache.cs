/*
 * Caches comment lists per post for one profile at a time and turns the API's comment and reply
 * records into the app's Comment model. GetPostComments serves a cached list when it has one and
 * otherwise falls through to FetchPostComments, which always calls the API and overwrites the
 * cache entry. Both methods drop the whole cache when called with a profile id different from the
 * last call, so entries never mix between profiles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Renvalin.FanGateway.Contracts;
using Renvalin.Services.PostService.Application.Contracts.Requests;
using Renvalin.Shared.Comments;

namespace Renvalin.Shared.UserState.Comments;

public class CommentsCache
{
    private readonly IFanAPI _fanAPI;

    private Guid CurrentProfileId { get; set; }
    /// <summary>
    /// Keyed by post id. It is replaced with a fresh dictionary whenever the profile id changes.
    /// </summary>
    private Dictionary<Guid, CommentList> Comments { get; set; } = new();

    public CommentsCache(IFanAPI fanAPI)
    {
        _fanAPI = fanAPI;
    }

    /// <summary>
    /// Returns null when an exception escapes, unlike the empty list that FetchPostComments gives
    /// for an unsuccessful response.
    /// </summary>
    public async Task<CommentList?> GetPostComments(Guid ProfileId, Guid PostId)
    {
        // Switching profiles discards every cached post; for example, asking for profile A, then
        // B, then A again fetches A's posts anew.
        if (CurrentProfileId != ProfileId)
        {
            CurrentProfileId = ProfileId;
            Comments = new();
        }

        try
        {
            if (Comments.ContainsKey(PostId)) return Comments[PostId];

            return await FetchPostComments(ProfileId, PostId);
        }
        catch (Exception e)
        {
            return null;
        }
    }

    public async Task<CommentList?> FetchPostComments(Guid ProfileId, Guid PostId)
    {
        if (CurrentProfileId != ProfileId)
        {
            CurrentProfileId = ProfileId;
            Comments = new();
        }

        try
        {
            // Replies are requested in the same call, so each top-level comment carries its
            // replies as SubComments, one level deep.
            var response = await _fanAPI.GetPostCommentsAsync(new GetCommentsInputDto()
            {
                IncludeReplies = true,
                PostId = PostId
            });

            if (response.IsSuccess)
            {
                var _comments = response.Result;

                // A missing post creator id becomes Guid.Empty. Replies use the same field mapping
                // as top-level comments but get no SubComments of their own.
                var producedComments = new CommentList()
                {
                    PostCreatorId = _comments.PostCreatorId ?? Guid.Empty,
                    Comments = _comments.Comments.Select(c => new Comment()
                    {
                        AvatarUrl = c.ProfilePicUrl,
                        CommentText = c.Text,
                        Name = c.Username,
                        Date = c.CreatedDate,
                        Id = c.Id,
                        ProfileId = c.ProfileId,
                        IsLiked = c.IsLiked,
                        NumberOfLikes = c.LikesCount,
                        IsEdited = c.IsEdited,
                        IsCelebrity = c.IsCelebrity,
                        SubComments = c.Replies.Select(r => new Comment()
                        {
                            Id = r.Id,
                            ProfileId = r.ProfileId,
                            Name = r.Username,
                            AvatarUrl = r.ProfilePicUrl,
                            CommentText = r.Text,
                            Date = r.CreatedDate,
                            IsLiked = r.IsLiked,
                            NumberOfLikes = r.LikesCount,
                            IsEdited = r.IsEdited,
                            IsCelebrity = r.IsCelebrity
                        }).ToList()
                    }).ToList()
                };

                // Overwriting an existing entry means calling this method directly refreshes the
                // cache for that post.
                if (Comments.ContainsKey(PostId))
                    Comments[PostId] = producedComments;
                else
                    Comments.Add(PostId, producedComments);

                return producedComments;
            }
            else
            {
                // An unsuccessful response gives an empty CommentList that is not cached, so the
                // next GetPostComments call asks the API again.
                return new();
            }
        }
        catch (Exception e)
        {
            // Any exception, including one raised while mapping the result, yields null and leaves
            // the cache unchanged.
            return null;
        }
    }
}
