/*
 * Keeps one creator voting profile in memory, backed by a JSON file named after the profile id,
 * and publishes it through WeakReferenceMessenger. GetCreatorVotingProfile resets state when the
 * id changes, loads the file if memory is empty, and sends any cached copy at once. It then calls
 * GetProfile when nothing was cached or the last fetch is past the lifetime in CacheHelper.
 * GetProfile saves a successful response in memory and on disk and sends it.
 */
using CommunityToolkit.Mvvm.Messaging;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared;
using System;
using Renvalin.Shared;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Voting.Responses;
using System.Text.Json;
using System.IO;
using System.Threading.Tasks;

namespace Renvalin.Shared.UserState.VotingProfile;
public class VotingProfileCache
{
    private readonly IFanAPI _fanAPI;

    public VotingProfileCache(IFanAPI fanAPI)
    {
        _fanAPI = fanAPI;
    }
    
    public CreatorVotingProfileDto Profile { get; set; }
    /// <summary>
    /// Null means no successful API fetch for the current id yet, which forces a fetch on the next
    /// call.
    /// </summary>
    private DateTime? LastFetchedDate = null;
    private Guid CurrentProfileId { get; set; }

    public async ValueTask GetCreatorVotingProfile(Guid ProfileId)
    {
        if (CurrentProfileId != ProfileId)
        {
            Profile = null;
            LastFetchedDate = null;
            CurrentProfileId = ProfileId;   
        }

        if (Profile is null)
        {
            // Path.GetDirectoryName gives the parent of CacheDirectory; for example,
            // /data/app/cache becomes /data/app. The pattern has no wildcard, so only the one
            // matching file can be read. Read or JSON errors are swallowed and leave Profile null.
            foreach (var file in System.IO.Directory.GetFiles(Path.GetDirectoryName(CacheHelper.CacheDirectory), $"{ProfileId}-votingprofile.json"))
            {
                try
                {
                    using (FileStream fs = System.IO.File.Open(file, FileMode.Open,
                        FileAccess.Read, FileShare.ReadWrite))
                    {
                        using (var fsReader = new StreamReader(fs))
                        {
                            var json = fsReader.ReadToEnd();
                            var response = JsonSerializer.Deserialize<CreatorVotingProfileDto>(json);

                            Profile = response;

                        }
                    }

                }
                catch (Exception)
                {

                }
            }
        }

        if(Profile is not null)
        {
            WeakReferenceMessenger.Default.Send(new VotingProfileMessage(Profile));
        }
        else
        {
            await GetProfile(ProfileId);
        }

        // The lifetime is negative, so with -30 a fetch at 12:00:00 counts as stale after
        // 12:00:30. A successful fetch just above sets LastFetchedDate and this check fails; a
        // failed one leaves it null and causes a second attempt.
        if (LastFetchedDate is null || (LastFetchedDate.HasValue && LastFetchedDate.Value < DateTime.UtcNow.AddSeconds(CacheHelper.VotingProfileCacheLifetimeSeconds)))
        {
            await GetProfile(ProfileId);
        }
    }

    private async System.Threading.Tasks.Task GetProfile(Guid ProfileId)
    {
        var cacheDirectory = Path.GetDirectoryName(CacheHelper.CacheDirectory);

        //get from server
        try
        {
            APIServiceResponse<CreatorVotingProfileDto> response = await _fanAPI.GetCreatorVotingProfileAsync();

            if (response.IsSuccess)
            {
                Profile = response.Result;
                LastFetchedDate = DateTime.UtcNow;

                // Receivers get the new profile before the file is written, so a failed write
                // still leaves memory and listeners updated.
                WeakReferenceMessenger.Default.Send(new VotingProfileMessage(Profile));

                var fileName = Path.Combine(cacheDirectory, $"{ProfileId}-votingprofile.json");
                var resultBytes = JsonSerializer.Serialize(Profile);

                if (System.IO.File.Exists(fileName))
                {
                    System.IO.File.Delete(fileName);
                }

                System.IO.File.WriteAllText(fileName, resultBytes);
            }
        }
        catch (Exception e)
        {
            
        }
    }

    public void TriggerFetchOnNextLoad()
    {
        LastFetchedDate = null;
    }

    /// <summary>
    /// Deletes every profile's cache file, not only the current one, while CurrentProfileId is
    /// kept.
    /// </summary>
    public void ClearProfileCache()
    {
        Profile = null;
        LastFetchedDate = null;

        // Delete all voting profile cache files
        foreach (var file in System.IO.Directory.GetFiles(Path.GetDirectoryName(CacheHelper.CacheDirectory), $"*-votingprofile.json"))
        {
            try
            {
                System.IO.File.Delete(file);
            }
            catch (Exception)
            {
                // Ignore deletion errors
            }
        }
    }
}
