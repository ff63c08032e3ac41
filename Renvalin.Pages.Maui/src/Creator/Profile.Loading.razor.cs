/*
 * Shows a creator profile page, either the signed-in user's own profile or another creator's, and
 * keeps it in step with messages, cache fetches and a JavaScript carousel. When ProfileId changes,
 * OnParametersSetAsync clears all profile-bound state and calls LoadProfile. For another creator,
 * LoadProfile fetches the profile through fanAPI and passes it to FillProfile. For the user's own
 * profile, it starts a cache fetch without waiting; the result comes back as a
 * CreatorProfileMessage, which HandleLoadProfile hands to FillProfile. FillProfile and other code
 * set flags that OnAfterRenderAsync reads to create, update or resize the swiper through the
 * imported JS module.
 */
using AsyncAwaitBestPractices;
using Blazorise;
using CommunityToolkit.Mvvm.Messaging;
using Humanizer;
using IdentityModel;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using Renvalin.Components;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Domain.Shared.Base;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Profile.Requests;
using Renvalin.FanGateway.Contracts.Profile.Responses;
using Renvalin.FanGateway.Contracts.Subscription.Responses;
using Renvalin.Post.Shared;
using Renvalin.Services.PostService.Application.Contracts.Responses;
using Renvalin.Services.PostService.Domain.Shared;
using Renvalin.Services.ProfileService.Application.Contracts.Responses;
using Renvalin.Services.ProfileService.Domain.Shared;
using Renvalin.Services.SettingsService.Domain.Shared;
using Renvalin.Services.SubscriptionsService.Application.Contracts.Responses;
using Renvalin.Shared;
using Renvalin.Shared.Refresh;
using Renvalin.Shared.UserState.CreatorProfile;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Security.Claims;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace Renvalin.Pages.Maui.Creator;

public partial class Profile
{
/// <summary>
/// Called with true before LoadProfile and with false in its finally block, but only when
/// ShowLoading is set.
/// </summary>
[CascadingParameter]
protected EventCallback<bool> ToggleLoading { get; set; }

[CascadingParameter]
protected EventCallback<string> ToggleNav { get; set; }

[CascadingParameter]
protected EventCallback OnLogout { get; set; }

/// <summary>
/// A null id, or the signed-in user's own id, selects the owner menus and owner behaviour.
/// LoadProfile also sends Guid.Empty down the own-profile cache path.
/// </summary>
[Parameter]
public Guid? ProfileId { get; set; }

[Parameter]
public EventCallback OnViewPosts { get; set; }

[Parameter]
public EventCallback OnViewSubscription { get; set; }

[Parameter]
public EventCallback OnBack { get; set; }

[Parameter]
public EventCallback<(Guid, bool)> OnFollowUnfollow { get; set; }

[Parameter]
public EventCallback<(Guid, string)> OnViewGiftingDrawer { get; set; }

[Parameter]
public EventCallback<(Guid, string)> OnViewOptionMenu { get; set; }

[Parameter]
public EventCallback<DateTime> OnViewUnsubscribe { get; set; }

[Parameter]
public EventCallback<DateTime> OnViewSubscriptionInfo { get; set; }

/// <summary>
/// Kept on the first load. Set back to false when the page switches from one profile to another.
/// </summary>
[SupplyParameterFromQuery]
public bool showFollowing { get; set; } = false;

/// <summary>
/// Any non-null value, false included, makes the reset in OnParametersSetAsync preselect the
/// "Subscription" metric.
/// </summary>
[SupplyParameterFromQuery]
public bool? autoViewSubscribers { get; set; }

private bool IsFollowing { get; set; }

private bool IsMember { get; set; }

/// <summary>
/// A set DefaultThreadCurrentUICulture takes precedence; otherwise CurrentUICulture is used. A name
/// such as "ar-EG" gives "rtl", and "en-US" gives "ltr".
/// </summary>
private string dir => System.Globalization.CultureInfo.DefaultThreadCurrentUICulture == null && System.Globalization.CultureInfo.CurrentUICulture.Name.StartsWith("ar")
            || (System.Globalization.CultureInfo.DefaultThreadCurrentUICulture != null && System.Globalization.CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar")) ? "rtl" : "ltr";

protected override async Task OnAfterRenderAsync(bool firstRender)
{
    if (firstRender)
    {
        // The module is imported once. Every later JS call checks module for null, because renders
        // can run before this import finishes.
        module = await JS.InvokeAsync<IJSObjectReference>("import", $"./_content/Renvalin.Pages.Maui/Creator/Profile.razor.js");
        InitializeRefreshView();
    }

    // Runs at most once while swiperInitialized stays true. A failed load resets that flag, so the
    // carousel is built again once the account loads.
    if (module != null && swiperRef != null && !swiperInitialized && accountAvailable)
    {
        await InitializeSwiper();
    }

    // Runs when SubscriptionActivated differs from the value last seen, or when an update was
    // requested. If the swiper isn't ready, the flags stay set and a later render tries again.
    if ((subscriptionActivated != null && subscriptionActivated != userProvider.SubscriptionActivated) || toUpdateSwiper)
    {
        if (module != null && swiperRef != null && swiperInitialized && accountAvailable)
        {
            toUpdateSwiper = false;
            await module.InvokeVoidAsync("updateSwiper", swiperRef);
            // The owner menu depends on SubscriptionActivated, so it is rebuilt whenever that
            // value changes.
            if (subscriptionActivated != null && subscriptionActivated != userProvider.SubscriptionActivated)
            {
                subscriptionActivated = userProvider.SubscriptionActivated;
                InitializeMenuTexts();
            }
        }
    }

    // Set by FillProfile after the post lists change, so the carousel height can match the new
    // content.
    if (toUpdateSwiperHeight)
    {
        if (module != null && swiperRef != null && swiperInitialized && accountAvailable)
        {
            toUpdateSwiperHeight = false;
            await module.InvokeVoidAsync("updateAutoHeight", swiperRef);
        }
    }
}

protected override async Task OnInitializedAsync()
{
    // The profile handler goes through InvokeAsync because the message can arrive from the cache
    // fetch, which runs with continueOnCapturedContext false and so off the renderer's context.
    WeakReferenceMessenger.Default.Register<Renvalin.Shared.UserState.CreatorProfile.CreatorProfileMessage>(this, async (r, m) => await InvokeAsync(() => HandleLoadProfile(r, m)));
    WeakReferenceMessenger.Default.Register<BackgroundUploadFinishedMessage>(this, async (r, m) => await HandleBackgroundUploadFinished(r, m));
    WeakReferenceMessenger.Default.Register<BackgroundUploadProgressChangedMessage>(this, async (r, m) => await HandleBackgroundProgressChange(r, m));
    await InitializeStatusAndNavBars();
    // Saves the current value so OnAfterRenderAsync can detect a later change.
    subscriptionActivated = userProvider.SubscriptionActivated;
}

protected override async Task OnParametersSetAsync()
{
    //This is useful when navigating between profiles
    if (ProfileId != tempProfileId)
    {
        // Replaces every piece of profile-bound state with an empty value, so the previous profile
        // never shows while the new one loads.
        channelInfo = new ChannelInfoModel();
        IsFollowing = false;
        IsMember = false;
        profile = new ProfileDto(Guid.Empty);
        profileDetails = new ContentCreatorProfileDto();
        updateProfileDto = new UpdateCreatorProfileDto();
        posts = new List<PostDto>();
        exclusivePosts = new List<PostDto>();
        payToViewPosts = new List<PostDto>();
        Links = new List<ExternalLinkModel>();
        InitializeMenuTexts();
        metricSelection = autoViewSubscribers != null ? "Subscription" : "";
        StateHasChanged();
        accountAvailable = true;
        // Leaving a viewed post restores the status and navigation bars. The call runs without
        // being awaited.
        if (showViewPost)
        {
            showViewPost = false;
            _ = InitializeStatusAndNavBars();
        }
        showDashboard = false;
        showEditProfile = false;
        // A first load keeps the lists the query asks for; another profile closes them.
        if (tempProfileId != Guid.Empty)
            showFollowing = false;
        showCreatorProfile = true;
        truncateBio = true;
        // Storing the id means later parameter updates for the same profile skip the reset and the
        // reload.
        tempProfileId = ProfileId;
        StateHasChanged();
        await LoadProfile();
    }
}

private async Task InitializeSwiper()
{
    // Passes the current activeTab to the carousel setup. The flag set below stops
    // OnAfterRenderAsync from setting it up again.
    await module.InvokeVoidAsync("initializeCarousel", swiperRef, activeTab);
    swiperInitialized = true;
}

private async Task InitializeStatusAndNavBars()
{
    await ToggleNav.InvokeAsync("voting-nav-bar");

    // On the own profile or the creator-profile route, the bar heights are restored and no header
    // padding is needed. Otherwise the page goes full screen with a zero-height status bar, and
    // the header is padded by the safe-area top.
    if (ProfileId == null || Navigation.ToBaseRelativePath(Navigation.Uri).Contains("creator-profile"))
    {
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            StatusBarColor = StatusBarColorUpdate.Light,
            StatusBarStyle = StatusBarStyleUpdate.Light,
            RestoreNavigationbarHeight = true,
            RestoreStatusBarHeight = true,
            NavigationBarColor = NavigationBarColorUpdate.Light
        }));
        headerTopPadding = 0;
    }
    else
    {
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            StatusBarHeight = 0,
            StatusBarStyle = StatusBarStyleUpdate.Light,
            StatusBarColor = StatusBarColorUpdate.Light,
            RestoreNavigationbarHeight = true,
            NavigationBarColor = NavigationBarColorUpdate.Light,
            MaintainFullScreenStatus = true
        }));
        headerTopPadding = statusBarService.GetSafeAreaTop();
    }
}

/// <summary>
/// Builds four parallel lists that are read by index, so every Insert must be repeated in all four.
/// With every option on, [Settings, Logout] becomes [Subscriptions, Podcasts, Logs, AppSettings,
/// Settings, Logout]. With only logs on, Insert(2) on a two-item list appends, giving [Settings,
/// Logout, Logs, AppSettings].
/// </summary>
private void InitializeMenuTexts()
{
    if (ProfileId == null || ProfileId == userProvider.ProfileId)
    {
        MenuOptionTexts = new()
        {
            Localizer[$"DrawerMenu.LinkSettings"],
            Localizer[$"DrawerMenu.Link1"]
        };

        Icons = new()
        {
"gear","logout"
        };

        Events = new()
        {
"Settings", "Logout"
        };

        Colors = new()
        {
"mid-green","mid-green"
        };

        if (userProvider.SubscriptionActivated && userProvider.ProfileStatus == ProfileStatus.Approved)
        {
            MenuOptionTexts.Insert(0, Localizer[$"DrawerMenu.Link6"]);
            Icons.Insert(0, "subscription");
            Events.Insert(0, "Subscriptions");
            Colors.Insert(0, "mid-green");
        }

        if (userProvider.ShowPodcastCreation && userProvider.ProfileStatus == ProfileStatus.Approved)
        {
            MenuOptionTexts.Insert(1, Localizer[$"DrawerMenu.LinkMyPodcast"]);
            Icons.Insert(1, "upload-audio-cast");
            Events.Insert(1, "Podcasts");
            Colors.Insert(1, "mid-green");
        }

        if (userProvider.LogsActivated)
        {
            MenuOptionTexts.Insert(2, Localizer["Settings.Logs"]);
            Icons.Insert(2, "gear");
            Events.Insert(2, "Logs");
            Colors.Insert(2, "mid-green");

            MenuOptionTexts.Insert(3, $"App Settings");
            Icons.Insert(3, "gear");
            Events.Insert(3, "AppSettings");
            Colors.Insert(3, "mid-green");
        }

        // Index 0 is the prompt title, paired with the "None" event. The remaining entries are the
        // choices.
        PromptMenuOptionTexts = new()
        {
            Localizer[$"LogOutPrompt.LogOutTitle"],
            Localizer[$"LogOutPrompt.LogOut"],
            Localizer[$"LogOutPrompt.Cancel"],
        };

        PromptMenuSubOptionTexts = new()
        {
$"",$"",$"",
        };

        PromptEvents = new()
        {
"None",
"Logout",
"Close"
        };

        PromptColors = new()
        {
"contrast fw-600",
"color-primary fw-600",
"contrast fw-400"
        };

        // Uses the same layout: a title with "None", then continue, then discard.
        PromptMenuOptionTextsCancelUpload = new()
        {
            "Continue uploading post?",
            "Continue upload",
            "Discard upload",
        };

        PromptMenuSubOptionTextsCancelUpload = new()
        {
$"",$"",$"",
        };

        PromptEventsCancelUpload = new()
        {
"None",
"CancelUploadCancellation",
"CancelUpload"
        };

        PromptColorsCancelUpload = new()
        {
"contrast fw-600",
"color-primary fw-400",
"red fw-400"
        };
    }
    else
    {
        // Other creators' profiles get only the share option.
        MenuOptionTexts = new()
        {
            Localizer[$"Profile.ShareProfile"]
        };

        Icons = new()
        {
"share-qr"
        };

        Events = new()
        {
"ShareProfile"
        };

        Colors = new()
        {
"mid-green"
        };
    }
}

private async Task HandleLoadProfile(object recipient, CreatorProfileMessage message)
{
    // Ignores profiles meant for another page: the message is only applied when its id matches
    // ProfileId, or the user's own id when ProfileId is null.
    if (message.Value != null && message.Value.Profile.Id == (ProfileId ?? userProvider.ProfileId))
    {
        await FillProfile(message.Value);
        StateHasChanged();
    }
}

/// <summary>
/// When invokeAsync is true, rendering is queued through InvokeAsync without waiting, for callers
/// running off the renderer's context.
/// </summary>
private async Task FillProfile(ContentCreatorProfileDto result, bool invokeAsync = false)
{
    //Creator and profile properties
    profileDetails = result;
    profile = result.Profile;
    // The owner sees every link, hidden ones included; visitors see only the links not marked
    // hidden.
    Links = profile.Id == userProvider.ProfileId ? profile.ExternalLinks : profile.ExternalLinks.Where(link => !link.IsHidden).ToList();

    if (ProfileId == null || ProfileId == userProvider.ProfileId)
    {
        // Only the owner's profile updates the shared user state. A blocked status clears the
        // cache and logs out, and the early return leaves the rest of the page state unfilled.
        userProvider.ProfileStatus = profile.ProfileStatus;
        userProvider.IsCelebrity = profile.CelebrityStatus > CelebrityStatus.Fan;

        //if account is suspended log out
        if (userProvider.ProfileStatus == ProfileStatus.Blocked)
        {
            creatorProfileCache.ClearProfileCache();
            await Logout();

            return;
        }
    }

    // The links menu is rebuilt only when there are two or more links; otherwise the existing menu
    // lists are kept. Each event is the link's index as a string. A link titled "Shop" shows
    // "Shop" with its URL below it, and an untitled link shows its URL with an empty subtitle.
    if (Links != null && Links.Count > 1)
    {
        LinksMenuOptionTexts = new List<string>();
        LinksMenuSubOptionTexts = new List<string>();
        LinksIcons = new List<string>();
        LinksEvents = new List<string>();
        LinksColors = new List<string>();
        for (int i = 0; i < Links.Count; i++)
        {
            if (!string.IsNullOrEmpty(Links[i].Title))
            {
                LinksMenuOptionTexts.Add(Links[i].Title);
                LinksMenuSubOptionTexts.Add(Links[i].Url);
            }
            else
            {
                LinksMenuOptionTexts.Add(Links[i].Url);
                LinksMenuSubOptionTexts.Add("");
            }
            LinksIcons.Add("link");
            LinksEvents.Add($"{i}");
            LinksColors.Add("mid-green");
        }
    }

    // This changes the category on the received object itself, because profileDetails refers to
    // it.
    profileDetails.Category = settingsProvider.GetLocalization("InterestCategories", profileDetails.Category);

    //Channel info
    channelInfo = result.ChannelInfo;
    IsFollowing = channelInfo.IsFollower;
    // The owner always counts as a member of their own channel.
    IsMember = channelInfo.IsFan || (ProfileId == null || ProfileId == userProvider.ProfileId);
    autoRenewalSubscription = channelInfo.Subscription != null ? channelInfo.Subscription.AutoRenewal : false;

    // The lists are emptied and rendered once before the sorted lists are assigned.
    posts = new();
    exclusivePosts = new();
    payToViewPosts = new();
    
    if (invokeAsync) InvokeAsync(StateHasChanged);
    else StateHasChanged();

    // Each list is sorted newest first and each post is stamped with the follow and member flags.
    // The display copy is a separate list, and its filter is reset to All.
    posts = result.Posts
        .OrderByDescending(a => a.CreatedDate)
        .ToList();
    posts.ForEach(post =>
    {
        post.IsFollowing = IsFollowing;
        post.IsFan = IsMember;
    });
    postsToDisplay = posts.ToList();
    postsToDisplayFilter = PostFilter.All;

    exclusivePosts = result.ExclusivePosts
        .OrderByDescending(a => a.CreatedDate)
        .ToList();
    exclusivePosts.ForEach(post =>
    {
        post.IsFollowing = IsFollowing;
        post.IsFan = IsMember;
    });
    exclusivePostsToDisplay = exclusivePosts.ToList();
    exclusivePostsToDisplayFilter = PostFilter.All;

    payToViewPosts = result.PayToViewPosts
        .OrderByDescending(a => a.CreatedDate)
        .ToList();
    payToViewPosts.ForEach(post =>
    {
        post.IsFollowing = IsFollowing;
        post.IsFan = IsMember;
    });
    payToViewPostsToDisplay = payToViewPosts.ToList();
    payToViewPostsToDisplayFilter = PostFilter.All;

    //FEED PREVIEW
    if (result.AsFanExclusivePosts != null)
    {
        // When the response has no fan-exclusive posts, subscribedPosts keeps its earlier value;
        // the reset in OnParametersSetAsync does not clear it.
        subscribedPosts = result.AsFanExclusivePosts
            .OrderByDescending(a => a.CreatedDate)
            .ToList();

        subscribedPostsToDisplay = subscribedPosts.ToList();
        subscribedPostsToDisplayFilter = PostFilter.All;
    }

    //Discover feed information
    if ((subscribedPosts == null || subscribedPosts.Count == 0) && (ProfileId == null || ProfileId == userProvider.ProfileId) && userProvider.SubscriptionActivated)
    {
        // Only on the owner's profile, with subscriptions on and no subscribed posts, are up to
        // ten subscribed creators loaded. A failed call leaves creators unchanged.
        var subscribedCreatorsResponse = await fanAPI.GetLast10Subscriptions();
        if (subscribedCreatorsResponse.IsSuccess)
        {
            creators = subscribedCreatorsResponse.Result;
        }
    }

    // Purchased posts are updated only when the response includes them, like the fan-exclusive
    // posts.
    if (result.PurchasedPosts != null)
    {
        //PURCHASE POSTS
        purchasedPosts = result.PurchasedPosts
            .OrderByDescending(a => a.CreatedDate)
            .ToList();

        purchasedPostsToDisplay = purchasedPosts.ToList();
        purchasedPostsToDisplayFilter = PostFilter.All;
    }

    if (invokeAsync) InvokeAsync(StateHasChanged);
    else StateHasChanged();
    // Asks the next render to resize the carousel.
    toUpdateSwiperHeight = true;
    profileLoaded = true;
}

/// <summary>
/// A true message closes any open drawer or prompt, marks the cache to fetch on the next load,
/// reloads, and ends the refresh. On iOS the refresh is also ended before the reload.
/// </summary>
private async void HandleRefreshTrigger(object recipient, TriggerRefreshMessage message)
{
    if (message.Value)
    {
        if (deviceInfo.IsiOS)
        {
            refreshService.FinishRefresh();
        }
        if (accountAvailable)
        {
            if (bottomMenu != null && bottomMenu.drawerShown)
            {
                bottomMenu.CloseOffCanvas();
            }
            if (GiftingDrawerRef != null && GiftingDrawerRef.drawerShown)
            {
                GiftingDrawerRef.CloseOffCanvas(false);
            }
            if (centralPrompt != null && centralPrompt.IsVisible)
            {
                centralPrompt.HidePrompt();
            }
            if (subscriptionRef != null && subscriptionRef.drawerShown)
            {
                subscriptionRef.CloseDrawer();
            }
        }

        // Must run before LoadProfile, so that the own-profile cache request made there fetches
        // rather than using cached data.
        creatorProfileCache.TriggerFetchOnNextLoad();
        await LoadProfile();
        refreshService.FinishRefresh();
    }
}

public async Task TriggerLoadProfile()
{
    await LoadProfile();
}

public async Task LoadProfile()
{
    if (ShowLoading)
    {
        await ToggleLoading.InvokeAsync(true);
    }
    try
    {
        // Another creator's profile is loaded directly. A failed response marks the account
        // unavailable and clears swiperInitialized, so the carousel is built again later.
        if (ProfileId != null && ProfileId != Guid.Empty)
        {
            var response = await fanAPI.GetContentCreatorProfile(ProfileId.Value);
            if (response.IsSuccess)
            {
                accountAvailable = true;
                await FillProfile(response.Result);
            }
            else
            {
                accountAvailable = false;
                swiperInitialized = false;
                StateHasChanged();
            }
        }
        else
        {
            var allTransfers = await transferService.GetTransfers();

            // Keys like "<id>" and "<id>-thumbnail" collapse to one id, and duplicates are removed
            // before the ids are joined with commas. A key that isn't a Guid makes Guid.Parse
            // throw, which lands in the catch below.
            var idsToFetch = allTransfers.Select(a => Guid.Parse(a.Key.Replace("-thumbnail", ""))).Distinct().ToList();
            var idsToFetchString = string.Join(",", idsToFetch);

            // Started without waiting. Its result reaches the page through HandleLoadProfile, so
            // the loading indicator turns off before the data arrives. Errors are logged here and
            // never reach the catch below.
            creatorProfileCache.GetCreatorVotingProfile(userProvider.ProfileId, idsToFetchString).SafeFireAndForget(ex =>
            {
                logger.LogError(ex, "Error fetching creator voting profile");
            }, continueOnCapturedContext: false);
        }
        
    }
    catch (Exception)
    {
        accountAvailable = false;
        swiperInitialized = false;
        StateHasChanged();
    }
    finally
    {
        // Runs after success or failure, so the loading indicator turned on above is always turned
        // off.
        if (ShowLoading)
        {
            await ToggleLoading.InvokeAsync(false);
        }
    }
}
}
