/*
 * Holds the user's subscriptions in memory as a dictionary keyed by celebrity profile id. The
 * dictionary is filled once from the fan API and then served from memory until ClearSubscriptions
 * resets it. AddSubscription and RemoveSubscription change only the in-memory dictionary. The
 * other types are plain data holders for selecting benefits and tiers.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Renvalin.Domain.Shared.APIService;
using Renvalin.FanGateway.Contracts;

namespace Renvalin.Shared.Subscriptions;

public class BenefitInputModel
{
    public Guid Id { get; set; }
    public bool IsSelected { get; set; }
    public string Name { get; set; } = default!;
    public string? Description { get; set; }
}

public class SubscriptionState
{
    private readonly IFanAPI _fanAPI;
    public Dictionary<Guid, object> Subscriptions { get; set; } = new();

    public SubscriptionState(IFanAPI fanAPI)
    {
        _fanAPI = fanAPI;
    }

    private bool SubscriptionsLoaded { get; set; } = false;

    /// <summary>
    /// Returns the cached dictionary when it is already loaded. Otherwise it tries one load and
    /// returns whatever the dictionary then holds, which is the previous contents if the API call
    /// failed.
    /// </summary>
    public async Task<Dictionary<Guid, object>?> GetSubscriptions()
    {
        if (SubscriptionsLoaded) return Subscriptions;

        await LoadSubscriptions();

        return Subscriptions;
    }

    /// <summary>
    /// The loaded flag is set only on success, so after a failed response the flag stays false and
    /// the next call tries again.
    /// </summary>
    public async Task LoadSubscriptions()
    {
        if (!SubscriptionsLoaded)
        {
            var response = await _fanAPI.GetUserSubscriptionsAsync();
            if (response.IsSuccess)
            {
                // A successful load replaces the whole dictionary, so ids added with
                // AddSubscription before it are dropped.
                Subscriptions = response.Result!;
                SubscriptionsLoaded = true;
            }
        }
    }

    public void AddSubscription(Guid CelebrityProfileId)
    {
        // TryAdd leaves an existing entry untouched, so adding the same id twice changes nothing;
        // the stored value is null.
        Subscriptions.TryAdd(CelebrityProfileId, null!);
    }

    public void RemoveSubscription(Guid CelebrityProfileId)
    {
        Subscriptions.Remove(CelebrityProfileId);
    }

    public void ClearSubscriptions()
    {
        Subscriptions.Clear();
        // Resetting the flag makes the next GetSubscriptions call reload from the API.
        SubscriptionsLoaded = false;
    }
}

public class SubscriptionTier
{
    public string Name { get; set; } = default!;
    public string Badge { get; set; } = default!;
    public double AmountPerMonth { get; set; }
    public double AmountPer6Months { get; set; }
    public double AmountPerYear { get; set; }
    public List<string> Benefits { get; set; } = default!;
    public bool IsSelected { get; set; }
}
