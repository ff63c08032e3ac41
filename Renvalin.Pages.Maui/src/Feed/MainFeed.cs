/*
 * Refreshes the main feed when a refresh message arrives, choosing what to reload from the cached
 * swiper index: 0 reloads the profile, 1 the suggested timeline, and 2 the subscribers-only
 * timeline or, with no subscriptions, the latest creators. Each feed reload is throttled by its
 * last-refresh time plus the user's limiter seconds. It clears the list and re-renders before
 * fetching, then writes posts, last id and a prefetch id back to the shared cache. Afterwards it
 * re-renders and asks the JS module to update the active swiper, adding a scroll listener on iOS.
 * The refresh service is told the refresh finished on every exit path.
 */
using AsyncAwaitBestPractices;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using Renvalin.Services.TimelineService.Application.Contracts.Responses;
using Renvalin.Shared.Refresh;
using SixLabors.ImageSharp.Processing;
using System.Collections.Generic;
using System.Linq;
using static System.Net.Mime.MediaTypeNames;

namespace Renvalin.Pages.Maui.Feed;

public partial class MainFeed : ComponentBase, IAsyncDisposable
{
    public enum FeedType { Suggested, ForYou }

    /// <summary>
    /// Exceptions from an async void method never reach a caller, so the whole body is wrapped in
    /// try/catch/finally.
    /// </summary>
    private async void HandleRefreshTrigger(TriggerRefreshMessage message)
    {
        logger.LogInformation("MAINFEED - HandleRefreshTrigger started");

        try
        {
            // A false value still passes through the finally block, so the refresh is marked
            // finished without reloading anything.
            if (!message.Value)
                return;

            // While the notifications or report panel is open, no feed is reloaded; only
            // notifications are refreshed in the background, with failures logged.
            if (showNotification || showReport)
            {
                if (showNotification && notificationsRef is not null)
                    notificationsRef.LoadNotifications().SafeFireAndForget(ex => logger.LogError(ex, "Failed to load notifications"));
                logger.LogInformation("MAINFEED - HandleRefreshTrigger finished");
                return;
            }
            else if (mainFeedCache.MainSwiperIndex == 1 && mainFeedCache.SuggestedLastRefresh.AddSeconds(userProvider.FeedRefreshLimiterSeconds) < DateTime.Now)
            {
                // The timestamp is set before the fetch, so a second trigger inside the limiter
                // window skips this branch even while the request runs; with a 30-second limiter,
                // a refresh at t=0s blocks the next one until after t=30s.
                mainFeedCache.SuggestedLastRefresh = DateTime.Now;
                // Emptying the list and rendering first removes the old posts from view during the
                // fetch.
                SuggestedPosts = new List<TimelinePostDto>();
                StateHasChanged();

                var result = await fanAPI.GetTimelineAsync(firstId: PostToViewId);

                LastId = result.Result.LastPostId;
                // Posts with no contents are dropped before they are cached.
                SuggestedPosts = result.Result.Posts.Where(a => a.Contents.Length > 0).ToList();
                mainFeedCache.SetSuggestedPosts(SuggestedPosts);
                mainFeedCache.SuggestedPostsLastId = LastId;

                var suggestedLastPost = SuggestedPosts[^1];
                mainFeedCache.SetCachedSuggestedPost(userProvider.ProfileId, suggestedLastPost);

                // The id of the tenth post from the end marks where to fetch more; with 20 posts,
                // [^10] is index 10, and with fewer than 11 the previous value is kept.
                if (SuggestedPosts.Count >= 11)
                {
                    PublicPostIdToFetch = SuggestedPosts[^10].Id;
                    mainFeedCache.PublicPostIdToFetch = PublicPostIdToFetch;
                }
                if (notificationsRef is not null)
                    notificationsRef.LoadNotifications().SafeFireAndForget(ex => logger.LogError(ex, "Failed to load notifications"));
            }
            else if (mainFeedCache.MainSwiperIndex == 2 && mainFeedCache.ExclusiveLastRefresh.AddSeconds(userProvider.FeedRefreshLimiterSeconds) < DateTime.Now)
            {
                mainFeedCache.ExclusiveLastRefresh = DateTime.Now;
                // Without subscriptions there is no exclusive timeline, so the last 10
                // subscriptions are fetched into creators instead.
                if (Subscriptions.Count > 0)
                {
                    ForYouPosts = new List<TimelinePostDto>();
                    StateHasChanged();

                    var result = await fanAPI.GetExclusiveTimelineAsync();
                    SubscriberLastId = result?.Result?.LastPostId;
                    ForYouPosts = result?.Result?.Posts?.ToList();
                    mainFeedCache.SetForYouPosts(ForYouPosts);
                    mainFeedCache.SubscriberLastId = SubscriberLastId;

                    if (ForYouPosts.Count > 0)
                    {
                        var subscribeLastPost = ForYouPosts[^1];
                        mainFeedCache.SetCachedForYouPost(userProvider.ProfileId, subscribeLastPost);

                        if (ForYouPosts.Count >= 11)
                        {
                            SubscriberPostIdToFetch = ForYouPosts[^10].Id;
                            mainFeedCache.SubscriberPostIdToFetch = SubscriberPostIdToFetch;
                        }

                        if (notificationsRef is not null)
                            notificationsRef.LoadNotifications().SafeFireAndForget(ex => logger.LogError(ex, "Failed to load notifications"));
                    }
                }
                else
                {
                    try
                    {
                        var response = await fanAPI.GetLast10Subscriptions();
                        creators = response.Result;
                    }
                    catch (Exception ex)
                    {
                        // The error is logged and swallowed so the re-render and swiper update
                        // below still run.
                        logger.LogError(ex, "Error fetching Last 10 Subscriptions on HandleRefreshTrigger");
                    }
                }
            }
            else if (mainFeedCache.MainSwiperIndex == 0)
            {
                await profileRef.LoadProfile();
            }

            StateHasChanged();

            // Only the swiper of the active feed tab is updated, and only when its element
            // reference exists.
            if ((mainFeedCache.MainSwiperIndex == 1 && swiperElementRef is not null) ||
                        (mainFeedCache.MainSwiperIndex == 2 && swiperSecondElementRef is not null))
            {
                try
                {
                    if (module is not null)
                    {
                        await module.InvokeVoidAsync("updateSwiper", mainFeedCache.MainSwiperIndex == 1 ? swiperElementRef : swiperSecondElementRef);

                        if (deviceInfo.IsiOS)
                            await module.InvokeVoidAsync("addScrollEventListener", mainFeedCache.MainSwiperIndex == 1 ? swiperElementRef : swiperSecondElementRef);
                    }
                }
                catch (Exception ex)
                {
                    // JS interop failures are only logged and do not abort the handler.
                    logger.LogInformation("MAINFEED - HandleRefreshTrigger exception");
                    logger.LogInformation(ex.Message);
                }
            }
            logger.LogInformation("MAINFEED - HandleRefreshTrigger finished");
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Error loading timeline on HandleRefreshTrigger");
        }
        finally
        {
            // Runs on every exit, including early returns and caught errors.
            refreshService.FinishRefresh();
        }
    }
}
