/*
 * Keeps a queue of posts awaiting deletion in secure storage under the key "postsToDelete". The
 * queue is stored as JSON that maps each post id to a flag saying whether it is a podcast episode.
 * AddPostToDelete appends to the queue. DeletePost and DeleteAllPosts call the matching fan API
 * delete and drop an entry only after the API reports success, so failed deletions stay queued for
 * a later attempt. Each method reads the whole dictionary, changes it and writes it back.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using Renvalin.FanGateway.Contracts;

namespace Renvalin.Shared.UserState.CreatorProfile
{
    public class PostManagement
    {
        private readonly IMySecureStorage _storage;
        private readonly IFanAPI _fanAPI;

        public PostManagement(IMySecureStorage storage, IFanAPI fanAPI)
        {
            _storage = storage;
            _fanAPI = fanAPI;
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException when the post is already queued, and the method
        /// then exits without writing anything.
        /// </summary>
        public async Task AddPostToDelete(Guid postId, bool isPodcast)
        {
            // Retrieve the existing dictionary
            var existingData = await _storage.GetAsync("postsToDelete");

            Dictionary<Guid, bool> posts;
            if (!String.IsNullOrEmpty(existingData))
            {
                // A stored value that deserializes to null counts as an empty queue. Malformed
                // JSON is not caught here and throws.
                posts = JsonSerializer.Deserialize<Dictionary<Guid, bool>>(existingData) ?? new Dictionary<Guid, bool>();
            }
            else
            {
                posts = new Dictionary<Guid, bool>();
            }

            // Modify the dictionary as needed
            posts.Add(postId, isPodcast);

            // Serialize and store the updated dictionary
            var updatedData = JsonSerializer.Serialize(posts);
            await _storage.SetAsync("postsToDelete", updatedData);
        }

        /// <summary>
        /// Returns true only when the post was queued and the API delete succeeded. It returns
        /// false when the post was not queued, the API reported failure, or an exception occurred
        /// inside the try.
        /// </summary>
        public async Task<bool> DeletePost(Guid postId)
        {
            // Retrieve the existing dictionary
            var existingData = await _storage.GetAsync("postsToDelete");

            Dictionary<Guid, bool> posts;
            if (!String.IsNullOrEmpty(existingData))
            {
                posts = JsonSerializer.Deserialize<Dictionary<Guid, bool>>(existingData) ?? new Dictionary<Guid, bool>();
            }
            else
            {
                posts = new Dictionary<Guid, bool>();
            }

            try
            {
                if (posts.TryGetValue(postId, out var value))
                {
                    // True marks a podcast episode, which goes through the episode endpoint; false
                    // uses the general post endpoint.
                    if (value)
                    {
                        var response = await _fanAPI.DeleteEpisodeByIdAsync(postId);

                        if (response.IsSuccess)
                        {
                            // The queue is saved only after a successful delete, so after a failed
                            // call the entry stays for a retry.
                            posts.Remove(postId);
                            var updatedData = JsonSerializer.Serialize(posts);
                            await _storage.SetAsync("postsToDelete", updatedData);

                            return true;
                        }
                    }
                    else
                    {
                        var response = await _fanAPI.DeletePostAsync(postId);

                        if (response.IsSuccess)
                        {
                            posts.Remove(postId);
                            var updatedData = JsonSerializer.Serialize(posts);
                            await _storage.SetAsync("postsToDelete", updatedData);

                            return true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine();
                return false;
            }

            return false;
        }

        /// <summary>
        /// Does nothing when storage holds no queue. Each queued post gets one attempt; successful
        /// ones are removed and the rest remain queued.
        /// </summary>
        public async Task DeleteAllPosts()
        {
            // Retrieve the existing dictionary
            var existingData = await _storage.GetAsync("postsToDelete");

            Dictionary<Guid, bool> posts;
            if (!String.IsNullOrEmpty(existingData))
            {
                posts = JsonSerializer.Deserialize<Dictionary<Guid, bool>>(existingData) ?? new Dictionary<Guid, bool>();
            }
            else
            {
                return;
            }

            try
            {
                foreach (var post in posts.Keys)
                {
                    // The flag means the same as in DeletePost: true calls the episode endpoint.
                    if (posts[post])
                    {
                        var response = await _fanAPI.DeleteEpisodeByIdAsync(post);

                        if (response.IsSuccess)
                        {
                            posts.Remove(post);
                        }
                    }
                    else
                    {
                        var response = await _fanAPI.DeletePostAsync(post);

                        if (response.IsSuccess)
                        {
                            posts.Remove(post);
                        }
                    }
                }

                // The queue is written once, after the loop. If an exception stops the loop,
                // nothing is written, and posts already deleted remain in the stored queue.
                var updatedData = JsonSerializer.Serialize(posts);
                await _storage.SetAsync("postsToDelete", updatedData);
            }
            catch (Exception e)
            {
                Console.WriteLine();
            }
        }
    }
}
