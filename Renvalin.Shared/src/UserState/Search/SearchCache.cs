/*
 * Keeps the recent-search list of one profile in memory and mirrors it to a JSON file named after
 * that profile's id. GetSearchedUsers switches profile, loads the file once while the list is
 * empty, and hands out a copy; AddSearchedUser and RemoveSearchUser edit the loaded list and
 * rewrite the file. Those two act on whatever list is loaded, so GetSearchedUsers must run first
 * for the same profile.
 */
using Renvalin.FanGateway.Contracts.Profile.Responses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace Renvalin.Shared.UserState.Search;

public class SearchCache
{
    private List<SearchProfileDto> SearchedUsers { get; set; } = default!;
    private Guid CurrentProfileId { get; set; }

    public List<SearchProfileDto> GetSearchedUsers(Guid ProfileId)
    {
        if (CurrentProfileId != ProfileId)
        {
            //which means the current profile has changed, so unload the last cached searched users
            SearchedUsers = null!;
            CurrentProfileId = ProfileId; //set the new ProfileId
        }

        if (SearchedUsers == null)
        {
            //try to retrieve the searched users from the cache
            var ExistingFiles = Directory.GetFiles(
                Path.GetDirectoryName(CacheHelper.CacheDirectory)!,
                $"{ProfileId}-searchedusers.json"
            );
            // Read errors are swallowed, leaving the list null so an empty list is returned and
            // the next call tries the file again.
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
                    SearchedUsers = JsonSerializer.Deserialize<List<SearchProfileDto>>(
                        reader.ReadToEnd()
                    );
                }
                catch (System.Exception) { }
            }
        }

        if (SearchedUsers != null)
        {
            // A copy, so callers cannot reorder or shrink the cached list.
            return SearchedUsers.ToList();
        }
        else
        {
            return new List<SearchProfileDto>();
        }
    }

    public void AddSearchedUser(SearchProfileDto searchedUser, Guid ProfileId)
    {
        if (SearchedUsers == null)
        {
            //create a new list
            SearchedUsers = new List<SearchProfileDto>();
        }
        // Newest first without duplicates: [A, B, C] plus B gives [B, A, C]; a new user goes to
        // the front and the list has no length limit.
        var index = SearchedUsers.FindIndex((SearchProfileDto user) => user.Id == searchedUser.Id);
        if (index == -1)
        {
            SearchedUsers.Insert(0, searchedUser);
        }
        else
        {
            SearchedUsers.RemoveAt(index);
            SearchedUsers.Insert(0, searchedUser);
        }
        //also update the cache file
        UpdateCache(ProfileId);
    }

    public void RemoveSearchUser(Guid searchedUserId, Guid ProfileId)
    {
        // Index is null when nothing is loaded, and then no file is written.
        var index = SearchedUsers?.FindIndex(
            (SearchProfileDto user) => user.Id == searchedUserId
        );
        if (index != null && index != -1)
        {
            SearchedUsers?.RemoveAt((int)index);
            UpdateCache(ProfileId);
        }
    }

    private void UpdateCache(Guid ProfileId)
    {
        string SaveLocation = Path.Combine(
            Path.GetDirectoryName(CacheHelper.CacheDirectory)!,
            $"{ProfileId}-searchedusers.json"
        );
        string JsonStr = JsonSerializer.Serialize(SearchedUsers);
        // File errors here are not caught and reach the Add or Remove caller.
        if (File.Exists(SaveLocation))
        {
            File.Delete(SaveLocation);
        }
        File.WriteAllText(SaveLocation, JsonStr);
    }
}
