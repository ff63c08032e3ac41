/*
 * Caches a voting wallet balance for one profile id in memory and as a JSON number in a file,
 * publishing it through WeakReferenceMessenger. GetBalance resets state on an id change, loads the
 * file, and sends a cached value. It then calls FetchBalance when nothing was cached or the last
 * fetch is past the lifetime in CacheHelper. FetchBalance saves and sends the sum of the available
 * and vested balances, swallowing any error.
 */
using CommunityToolkit.Mvvm.Messaging;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared;
using System;
using Renvalin.Shared;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Profile.Responses;
using System.Text.Json;
using System.IO;
using System.Threading.Tasks;

namespace Renvalin.Shared.UserState.VotingWallet;

public class VotingWalletCache
{
    private readonly IFanAPI _fanAPI;

    public VotingWalletCache(IFanAPI fanAPI)
    {
        _fanAPI = fanAPI;
    }

    public decimal? Balance { get; set; }
    private DateTime? LastFetchedDate = null;

    /// <summary>
    /// Starts as Guid.Empty, so the first call with a real id resets state.
    /// </summary>
    private Guid CurrentProfileId { get; set; }

    public async ValueTask GetBalance(Guid ProfileId)
    {
        if (CurrentProfileId != ProfileId)
        {
            Balance = null;
            LastFetchedDate = null;
            CurrentProfileId = ProfileId;
        }

        if (Balance is null)
        {
            foreach (var file in System.IO.Directory.GetFiles(Path.GetDirectoryName(CacheHelper.CacheDirectory), $"{ProfileId}-votingwallet.json"))
            {
                try
                {
                    using (FileStream fs = System.IO.File.Open(file, FileMode.Open,
                        FileAccess.Read, FileShare.ReadWrite))
                    {
                        using (var fsReader = new StreamReader(fs))
                        {
                            var json = fsReader.ReadToEnd();
                            // The file holds a bare number written from Balance, such as 12.5.
                            // Read or parse errors are swallowed and leave Balance null.
                            var response = JsonSerializer.Deserialize<decimal>(json);

                            Balance = response;

                        }
                    }

                }
                catch (Exception)
                {

                }
            }
        }

        if(Balance is not null)
        {
            WeakReferenceMessenger.Default.Send(new VotingWalletMessage(Balance.Value));
        }
        else
        {
            await FetchBalance(ProfileId);
        }

        // After a successful fetch just above, this check fails; after a failed one,
        // LastFetchedDate stays null and a second attempt follows.
        if (LastFetchedDate is null || (LastFetchedDate.HasValue && LastFetchedDate.Value < DateTime.UtcNow.AddSeconds(CacheHelper.VotingWalletCacheLifetimeSeconds)))
        {
            await FetchBalance(ProfileId);
        }

    }

    private async Task FetchBalance(Guid ProfileId)
    {
        var cacheDirectory = Path.GetDirectoryName(CacheHelper.CacheDirectory);

        //get from server
        try
        {
            APIServiceResponse<BalanceDto> response = await _fanAPI.GetBalanceAsync();

            if(response.IsSuccess)
            {
                // For example, 10.5 available and 2 vested give 12.5, which is sent and written to
                // the file.
                Balance = response.Result.AvailableBalance + response.Result.VestedBalance;
                LastFetchedDate = DateTime.UtcNow;  

                // If the sum is null, LastFetchedDate is still set, so no new fetch happens until
                // the lifetime passes.
                if(Balance is not null)
                {
                    WeakReferenceMessenger.Default.Send(new VotingWalletMessage(Balance.Value));

                    var fileName = Path.Combine(cacheDirectory, $"{ProfileId}-votingwallet.json");
                    var resultBytes = JsonSerializer.Serialize(Balance);

                    if (System.IO.File.Exists(fileName))
                    {
                        System.IO.File.Delete(fileName);
                    }

                    System.IO.File.WriteAllText(fileName, resultBytes);
                }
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
}
