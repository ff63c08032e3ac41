/*
 * Keeps the user's fan voting profile in memory and in a JSON file named after the profile id, and
 * broadcasts it as a FanVotingProfileMessage. GetFanVotingProfile first sends the disk copy, if
 * there is one, and then refreshes through GetProfile. GetProfile replaces the memory copy, the
 * timestamp and the file, and sends the message again. TriggerFetchOnNextLoad forces the next load
 * to call the API.
 */
using System;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Messaging;
using Renvalin.FanGateway.Contracts;
using Renvalin.Services.ProfileService.Application.Contracts.Responses;

namespace Renvalin.Shared.UserState.FanVotingProfile;

public class FanVotingProfileCache
{
    private readonly IFanAPI _fanAPI;
    private DateTime? LastFetchedDate;
    public ProfileDto? Profile { get; set; }
    private Guid CurrentProfileId { get; set; }

    public FanVotingProfileCache(IFanAPI fanAPI)
    {
        _fanAPI = fanAPI;
    }

    /// <summary>
    /// Callers get the profile through FanVotingProfileMessage rather than a return value.
    /// </summary>
    public async ValueTask GetFanVotingProfile(Guid ProfileId)
    {
        // A new profile id clears the memory copy and the timestamp, so the file for that id is
        // read.
        if (CurrentProfileId != ProfileId)
        {
            Profile = null;
            LastFetchedDate = null;
            CurrentProfileId = ProfileId;
        }

        if (Profile == null)
        {
            var cacheDirectory = Path.GetDirectoryName(CacheHelper.CacheDirectory);
            // The name is matched exactly, so at most one file is read. Read or parse failures are
            // skipped, leaving Profile unchanged.
            var profileFiles = Directory.GetFiles(cacheDirectory, "" + ProfileId + "-fanvotingprofile.json");
            foreach (var file in profileFiles)
            {
                try
                {
                    using var stream = System.IO.File.Open(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    using var streamReader = new StreamReader(stream);
                    Profile = JsonSerializer.Deserialize<ProfileDto>(streamReader.ReadToEnd());
                }
                catch (Exception)
                {
                    //Ignored
                }
            }
        }

        if (Profile != null)
            WeakReferenceMessenger.Default.Send(new FanVotingProfileMessage(Profile));
        else
            await GetProfile(ProfileId);

        // Also fetches when LastFetchedDate is earlier than the current UTC time shifted forward
        // by the configured lifetime in minutes.
        if (LastFetchedDate == null || (LastFetchedDate != null && LastFetchedDate.Value < DateTime.UtcNow.AddMinutes(CacheHelper.FanVotingProfileCacheLifetimeMinutes)))
        {
            await GetProfile(ProfileId);
        }
    }

    /// <summary>
    /// GetProfileAsync takes no id, so ProfileId only names the cache file. Exceptions are
    /// swallowed, possibly after Profile and the message were already updated.
    /// </summary>
    private async Task GetProfile(Guid ProfileId)
    {
        var cacheDirectory = Path.GetDirectoryName(CacheHelper.CacheDirectory);

        try
        {
            var response = await _fanAPI.GetProfileAsync();
            if (response.IsSuccess)
            {
                Profile = response.Result;
                LastFetchedDate = DateTime.UtcNow;
                WeakReferenceMessenger.Default.Send(new FanVotingProfileMessage(Profile));

                var fileName = Path.Combine(cacheDirectory, $"{ProfileId}-fanvotingprofile.json");
                var json = JsonSerializer.Serialize(Profile);

                if (System.IO.File.Exists(fileName))
                    System.IO.File.Delete(fileName);

                System.IO.File.WriteAllText(fileName, json);
            }
        }
        catch (Exception)
        {
            // ignored
        }
    }

    /// <summary>
    /// The cached profile is still broadcast first on the next load, and the API is then called.
    /// </summary>
    public void TriggerFetchOnNextLoad()
    {
        LastFetchedDate = null;
    }
}

/// <summary>
/// Recipients registered for this message type with WeakReferenceMessenger receive each loaded or
/// fetched fan profile.
/// </summary>
public class FanVotingProfileMessage : CommunityToolkit.Mvvm.Messaging.Messages.ValueChangedMessage<ProfileDto>
{
    public FanVotingProfileMessage(ProfileDto value) : base(value)
    {
    }
}
