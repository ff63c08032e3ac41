/*
 * Caches the voting results list for one profile id in memory and in a JSON file, publishing it
 * through WeakReferenceMessenger. It follows the same order as VotingProfileCache: reset on an id
 * change, load the file, send a cached copy, then fetch when nothing was cached or the data is
 * stale. Memory and file are keyed by ProfileId alone; input only goes to the API.
 */
using CommunityToolkit.Mvvm.Messaging;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using System;
using Renvalin.Shared;
using Renvalin.FanGateway.Contracts;
using System.Text.Json;
using System.IO;
using Renvalin.FanGateway.Contracts.Voting.Responses;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Renvalin.FanGateway.Contracts.Voting.Requests;

namespace Renvalin.Shared.UserState.VotingResults;
public class VotingResultsCache
{
    private readonly IFanAPI _fanAPI;

    public VotingResultsCache(IFanAPI fanAPI)
    {
        _fanAPI = fanAPI;
    }

    public List<VotingResultsItemDto> VotingResultsList;
    private DateTime? LastFetchedDate = null;
    private Guid CurrentProfileId { get; set; }

    public async ValueTask GetVotingResults(Guid ProfileId, VotingResultsInputDto input)
    {
        if (CurrentProfileId != ProfileId)
        {
            VotingResultsList = null;
            LastFetchedDate = null;
            CurrentProfileId = ProfileId;
        }

        if (VotingResultsList is null)
        {
            // Read or JSON errors are swallowed and leave the list null, so the API path runs.
            foreach (var file in System.IO.Directory.GetFiles(Path.GetDirectoryName(CacheHelper.CacheDirectory), $"{ProfileId}-votingresults.json"))
            {
                try
                {
                    using (FileStream fs = System.IO.File.Open(file, FileMode.Open,
                        FileAccess.Read, FileShare.ReadWrite))
                    {
                        using (var fsReader = new StreamReader(fs))
                        {
                            var json = fsReader.ReadToEnd();
                            var response = JsonSerializer.Deserialize<List<VotingResultsItemDto>>(json);

                            VotingResultsList = response;

                        }
                    }

                }
                catch (Exception)
                {

                }
            }
        }

        if (VotingResultsList is not null)
        {
            WeakReferenceMessenger.Default.Send(new VotingResultsMessage(VotingResultsList));
        }
        else
        {
            await FetchVotingResults(ProfileId, input);
        }

        // FetchVotingResults sets LastFetchedDate whenever it returns, so after the call just
        // above this check fails. With the -30 second lifetime, data fetched at 12:00:00 is
        // fetched again after 12:00:30.
        if (LastFetchedDate is null || (LastFetchedDate.HasValue && LastFetchedDate.Value < DateTime.UtcNow.AddSeconds(CacheHelper.VotingResultsCacheLifetimeSeconds)))
        {
            await FetchVotingResults(ProfileId, input);
        }
    }

    private async System.Threading.Tasks.Task FetchVotingResults(Guid ProfileId, VotingResultsInputDto input)
    {
        var cacheDirectory = Path.GetDirectoryName(CacheHelper.CacheDirectory);


        //get from server
        APIServiceResponse<PagingResponseDto<VotingResultsItemDto>> response = await _fanAPI.GetVotingResultsAsync(input);

        // Missing items yield an empty list that is sent but not saved, so the file keeps the
        // previous results.
        if (response.Result?.Items != null)
        {
            VotingResultsList = response.Result.Items.ToList();

            var fileName = Path.Combine(cacheDirectory, $"{ProfileId}-votingresults.json");
            var resultBytes = JsonSerializer.Serialize(VotingResultsList);

            if (System.IO.File.Exists(fileName))
            {
                System.IO.File.Delete(fileName);
            }

            System.IO.File.WriteAllText(fileName, resultBytes);
        }
        else
        {
            VotingResultsList = new();
        }

        // Set even for an empty result, which then counts as fresh for the full lifetime.
        LastFetchedDate = DateTime.UtcNow;
        WeakReferenceMessenger.Default.Send(new VotingResultsMessage(VotingResultsList));
    }

}
