/*
 * Handles the creator profile page's user actions. Tapping a post in a tab either opens the
 * cancel-upload prompt, shows an under-review alert, or fills the shared profilePostsState and
 * opens the post viewer. The viewer opens as a routed page when a parent supplies OnBack, and
 * inline otherwise. Menu and prompt callbacks dispatch on event-name strings. Sub-views (edit,
 * share, picture, dashboard, post viewer) turn refreshService off while open, and their Back
 * methods restore the status/nav bars and turn it back on. Dispose unregisters the messenger
 * handlers and stops the refresh and transfer services.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Renvalin.Services.PostService.Application.Contracts.Responses;
using Renvalin.Shared;
using Renvalin.Shared.Refresh;
using Plugin.InAppBilling;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Messaging.Messages;
using AsyncAwaitBestPractices;
using Renvalin.Post.Shared;
using Renvalin.Services.KYCService.Domain;
using Renvalin.Services.KYCService;
using Renvalin.Services.ProfileService.Application.Contracts;
using Renvalin.Services.SettingsService.Application.Contracts;
using Renvalin.Services.SubscriptionsService.Application.Contracts;
using Renvalin.Shared.UserState.CreatorProfile;
using IdentityModel.OidcClient;
using Renvalin.Services.PostService.Application.Contracts.Requests;
using Renvalin.Services.PostService.Application.Contracts;
using System.Text.Json;
using Microsoft.AspNetCore.Authorization;
using Renvalin.Services.WalletService.Domain;
using Renvalin.Services.WalletService.Application.Contracts;
using Microsoft.Maui.Dispatching;
using FanGateway.Contracts.Subscription;
using Renvalin.Services.ProfileService.Application.Contracts.Requests;
using Renvalin.Services.TimelineService.Application.Contracts.Responses;
using Renvalin.Components.Alert;

namespace Renvalin.Pages.Maui.Creator
{
    public partial class Profile : ComponentBase, IDisposable
    {
        #region Part Control Methods


        //Post Methods
        private async void ViewPost(Guid PostId, int startIndex, string postsToView)
        {
            if (postsToView == "Public")
            {
                // First throws InvalidOperationException if PostId is not in postsToDisplay, so
                // the tapped id must come from this tab's list. Tapping a post that is still
                // uploading is treated as a request to cancel it.
                if (postsToDisplay.Where(post => post.Id == PostId).First().Status == PostStatus.Uploading) //user has pressed cancel to upload the post
                {
                    // The id and podcast flag are kept so that CancelUpload, reached later through
                    // PromptMenuCallback, knows which upload to cancel. Returning here keeps the
                    // viewer closed.
                    postUploadToCancelId = PostId;
                    postUploadToCancelIsPodcast = postsToDisplay.Where(post => post.Id == PostId).First().Type == PostType.Podcast;
                    centralPromptCancelUpload.ShowPrompt();
                    return;
                }
                // Any status other than Published (including under review) only shows an alert, so
                // the viewer only ever opens on a published post.
                if (postsToDisplay.Where(post => post.Id == PostId).First().Status != PostStatus.Published)
                {
                    ShowAlert("", Localizer["Profile.PostUnderReview"], icon: Icon.CheckCircle);
                    return;
                }
                // Converts the tapped index in the full list into an index in the published-only
                // list given to the viewer. For example, with [Published, UnderReview, Published]
                // and a tap at 2, Take(3) holds one unpublished post, so StartIndex becomes 1, the
                // tapped post's place in [Published, Published].
                startIndex = startIndex - postsToDisplay.Take(startIndex + 1).Where(post => post.Status != PostStatus.Published).Count();// When accounting for review posts
                profilePostsState.ProfilePosts = postsToDisplay.Where(post => post.Status == PostStatus.Published).ToList();
                activeTab = 0;
            }
            else if (postsToView == "Exclusive")
            {
                if (exclusivePostsToDisplay.Where(post => post.Id == PostId).First().Status == PostStatus.Uploading) //user has pressed cancel to upload the post
                {
                    postUploadToCancelId = PostId;
                    // The podcast flag is looked up in the exclusive list the post was tapped in.
                    postUploadToCancelIsPodcast = exclusivePostsToDisplay.Where(post => post.Id == PostId).First().Type == PostType.Podcast;
                    centralPromptCancelUpload.ShowPrompt();
                    return;
                }
                if (exclusivePostsToDisplay.Where(post => post.Id == PostId).First().Status != PostStatus.Published)
                {
                    ShowAlert("", Localizer["Profile.PostUnderReview"], icon: Icon.CheckCircle);
                    return;
                }
                startIndex = startIndex - exclusivePostsToDisplay.Take(startIndex + 1).Where(post => post.Status != PostStatus.Published).Count();// When accounting for review posts
                profilePostsState.ProfilePosts = exclusivePostsToDisplay.Where(post => post.Status == PostStatus.Published).ToList();
                activeTab = 1;
            }
            else if (postsToView == "PayToView")
            {
                if (payToViewPostsToDisplay.Where(post => post.Id == PostId).First().Status == PostStatus.Uploading) //user has pressed cancel to upload the post
                {
                    postUploadToCancelId = PostId;
                    // The podcast flag is looked up in the pay-to-view list the post was tapped in.
                    postUploadToCancelIsPodcast = payToViewPostsToDisplay.Where(post => post.Id == PostId).First().Type == PostType.Podcast;
                    centralPromptCancelUpload.ShowPrompt();
                    return;
                }
                if (payToViewPostsToDisplay.Where(post => post.Id == PostId).First().Status != PostStatus.Published)
                {
                    ShowAlert("", Localizer["Profile.PostUnderReview"], icon: Icon.CheckCircle);
                    return;
                }
                startIndex = startIndex - payToViewPostsToDisplay.Take(startIndex + 1).Where(post => post.Status != PostStatus.Published).Count();// When accounting for review posts
                profilePostsState.ProfilePosts = payToViewPostsToDisplay.Where(post => post.Status == PostStatus.Published).ToList();
                activeTab = 2;
            }
            else if (postsToView == "Subscribed")
            {
                // The subscribed and purchased tabs have no uploading check and go straight to the
                // review check.
                if (subscribedPostsToDisplay.Where(post => post.Id == PostId).First().Status != PostStatus.Published)
                {
                    ShowAlert("", Localizer["Profile.PostUnderReview"], icon: Icon.CheckCircle);
                    return;
                }
                startIndex = startIndex - subscribedPostsToDisplay.Take(startIndex + 1).Where(post => post.Status != PostStatus.Published).Count();// When accounting for review posts
                profilePostsState.ProfilePosts = subscribedPostsToDisplay.Where(post => post.Status == PostStatus.Published).ToList();
                // The subscribed and purchased lists reuse tab indexes 0 and 1, the same values
                // the public and exclusive lists set.
                activeTab = 0;
            }
            else if (postsToView == "Purchased")
            {
                if (purchasedPostsToDisplay.Where(post => post.Id == PostId).First().Status != PostStatus.Published)
                {
                    ShowAlert("", Localizer["Profile.PostUnderReview"], icon: Icon.CheckCircle);
                    return;
                }
                startIndex = startIndex - purchasedPostsToDisplay.Take(startIndex + 1).Where(post => post.Status != PostStatus.Published).Count();// When accounting for review posts
                profilePostsState.ProfilePosts = purchasedPostsToDisplay.Where(post => post.Status == PostStatus.Published).ToList();
                activeTab = 1;
            }

            showGridViewButton = false;
            // A null ProfileId means the page shows the signed-in user's own profile, so the user
            // provider's id is used.
            profilePostsState.ProfileId = ProfileId == null ? userProvider.ProfileId : ProfileId.Value;
            profilePostsState.ProfilePicture = profile.ProfilePictureThumbnail;
            profilePostsState.Username = profile.Username;

            profilePostsState.StartIndex = startIndex;
            profilePostsState.IsSubscribed = IsMember;
            profilePostsState.HasSubscription = profileDetails.ChannelInfo.HasMemberships;

            // Pull-to-refresh stays off while a post is viewed; BackFromPost turns it back on in
            // the inline case.
            refreshService.DisableRefresh();
            // With a parent OnBack handler the viewer is a separate route. The current path is
            // pushed to historyState, and the third NavigateTo argument replaces the current
            // history entry instead of adding one.
            if (OnBack.HasDelegate)
            {
                historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
                Navigation.NavigateTo("/view-posts", false, true);
            }
            else
            {
                // In the inline case the feed's scroll position is read through JS before the
                // viewer is shown, so BackFromPost can scroll back to it.
                double scrollLoc = await module.InvokeAsync<double>("updateFeedSwiperWrapperAndGetScrollLocation");
                scrollLocation = scrollLoc;
                showViewPost = true;
                StateHasChanged();
            }
        }
        /// <summary>
        /// Reverses the inline ViewPost: refresh on, bars restored, viewer hidden, and the profile
        /// reloaded only when refresh is true.
        /// </summary>
        private async void BackFromPost(bool refresh)
        {
            refreshService.EnableRefresh();
            await InitializeStatusAndNavBars();
            showViewPost = false;
            if (refresh)
            {
                await LoadProfile();
            }
            // Renders before the JS call so the feed is shown again before it is scrolled to the
            // saved location. The location is then reset to 0.
            StateHasChanged();
            await module.InvokeVoidAsync("updateFeedSwiperWrapperAndScrollToLocation", scrollLocation);
            scrollLocation = 0;

        }


        //BottomMenuCallback
        private async void BottomMenuCallback(string eventName)
        {
            // Dispatches bottom-menu items by name. "Logout" only opens the confirmation prompt,
            // and unknown names do nothing.
            switch (eventName)
            {
                case "Logout":
                    await ShowLogoutPrompt();
                    break;
                case "Subscriptions":
                    ViewSubscriptions();
                    break;
                case "Settings":
                    ViewSettings();
                    break;
                case "ShareProfile":
                    ShowShareProfile();
                    break;
                case "Podcasts":
                    NavigateToAllPodcasts();
                    break;
                case "Logs":
                    ViewLogs();
                    break;
                case "AppSettings":
                    ViewAppSettings();
                    break;
                default:
                    break;
            }
        }
        private void ViewLogs()
        {
            // Pushing the current relative path lets the target page return here through
            // historyState.
            historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
            Navigation.NavigateTo($"/logs");
        }
        private void ViewAppSettings()
        {
            historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
            Navigation.NavigateTo($"/app-settings");
        }

        //PromptMenuCallback
        private async void PromptMenuCallback(string eventName)
        {
            // Handles choices from the central prompts. "Logout" is the confirmed logout that
            // follows ShowLogoutPrompt.
            switch (eventName)
            {
                case "Logout":
                    await Logout();
                    break;
                case "CancelUploadCancellation": // First prompt to reassure user to cancel upload
                    // Backing out of the cancel-upload prompt clears the pending id and podcast
                    // flag, so a later CancelUpload has nothing left from this tap.
                    postUploadToCancelId = null;
                    postUploadToCancelIsPodcast = null;
                    break;
                case "CancelUpload": // Second prompt to confirm that user wants to cancel upload, after user was reassured with the CancelUploadCancellation
                    await CancelUpload();
                    break;
                default:
                    break;
            }
        }

        #endregion Part Control Methods


        #region OnClick Methods

        //ShowSubscriptionDrawer
        private async void ShowSubscriptionDrawer(bool differentProfile = false, Guid? celebrityProfileId = default, string profilePicture = "", string username = "", bool showProfilePicture = false)
        {
            // A parent OnViewSubscription handler takes over completely. Otherwise the drawer
            // component reference is configured directly.
            if (OnViewSubscription.HasDelegate)
            {
                await OnViewSubscription.InvokeAsync();
            }
            else
            {
                if (differentProfile)
                {
                    // For another creator the caller's id, picture and name are used and the
                    // picture is shown. For this page's creator the loaded profile fills the
                    // drawer and the picture stays hidden.
                    subscriptionRef.CelebrityProfileId = (Guid)celebrityProfileId;
                    subscriptionRef.ProfilePicture = profilePicture;
                    subscriptionRef.Username = username;
                    subscriptionRef.ShowProfilePicture = true;
                }
                else
                {
                    subscriptionRef.CelebrityProfileId = (Guid)ProfileId;
                    subscriptionRef.ProfilePicture = profile.ProfilePictureThumbnail;
                    subscriptionRef.Username = profile.Username;
                    subscriptionRef.ShowProfilePicture = false;
                }
                // Renders the new drawer values before the drawer opens.
                StateHasChanged();
                await subscriptionRef?.ShowDrawer();
            }


        }
        //ShowUnsubscribeDrawer
        private async void ShowUnsubscribeDrawer()
        {
            if (OnViewUnsubscribe.HasDelegate)
            {
                // The parent receives only the subscription expiry date. The inline drawer also
                // gets the profile id, picture and name.
                await OnViewUnsubscribe.InvokeAsync((DateTime)channelInfo.Subscription.ExpiryDate);
            }
            else
            {
                unsubscribeDrawerRef.ProfileId = (Guid)ProfileId;
                unsubscribeDrawerRef.ProfilePicture = profile.ProfilePictureThumbnail;
                unsubscribeDrawerRef.Username = profile.Username;
                unsubscribeDrawerRef.ExpiryDate = channelInfo.Subscription.ExpiryDate;
                StateHasChanged();
                await unsubscribeDrawerRef?.ShowDrawer();
            }
        }

        private async void ShowSubscriptionInfoPrompt()
        {
            if (OnViewSubscriptionInfo.HasDelegate)
            {
                await OnViewSubscriptionInfo.InvokeAsync((DateTime)channelInfo.Subscription.ExpiryDate);
            }
            else
            {
                // The four lists are parallel by index. Option 0 shows the expiry date as
                // dd/MM/yyyy with the subscribe-again sub-text and event "None". Option 1 is the
                // OK button with event "Close".
                SubscriptionPromptMenuOptionTexts = new List<string>() { string.Format(Localizer["Profile.SubscriptionInfo"], channelInfo.Subscription.ExpiryDate.Value.ToString("dd/MM/yyyy")), Localizer["Profile.SubscriptionInfoOK"] };
                SubscriptionPromptMenuSubOptionTexts = new List<string>() { Localizer["Profile.SubscriptionInfoSubscribeAgain"], "" };
                SubscriptionPromptEvents = new List<string>() { "None", "Close" };
                SubscriptionPromptColors = new List<string>() { "contrast fw-600", "color-primary fw-600" };
                StateHasChanged();
                centralPromptSubscriptionInfo.ShowPrompt();
            }



        }

        //Logout
        private async Task Logout()
        {
            // Hides the nav bar by passing a CSS class name to the parent before asking the parent
            // to log out.
            await ToggleNav.InvokeAsync("voting-nav-bar-none");
            await OnLogout.InvokeAsync();
        }

        //DISPOSE
        public void Dispose()
        {
            // Removes all four message registrations for this component, including the
            // TriggerRefreshMessage registered in InitializeRefreshView, so the messenger no
            // longer calls back into a disposed page.
            CommunityToolkit.Mvvm.Messaging.WeakReferenceMessenger.Default.Unregister<TriggerRefreshMessage>(this);
            CommunityToolkit.Mvvm.Messaging.WeakReferenceMessenger.Default.Unregister<BackgroundUploadFinishedMessage>(this);
            CommunityToolkit.Mvvm.Messaging.WeakReferenceMessenger.Default.Unregister<BackgroundUploadProgressChangedMessage>(this);
            CommunityToolkit.Mvvm.Messaging.WeakReferenceMessenger.Default.Unregister<CreatorProfileMessage>(this);
            refreshService.DisableAndFinishRefresh();
            gridViewButtonLimiter?.Dispose();
            transferService.StopMonitor();
        }


        //Text Truncate Methods
        private string TruncateText(string text, int maxLength)
        {
            // Truncates only while truncateBio is set and appends a space. For example, "Hello
            // world" with maxLength 5 gives "Hello ". Null text yields "", because text?.Length is
            // null and the comparison is false.
            if (text?.Length > maxLength && truncateBio)
            {
                text = text.Substring(0, maxLength) + " ";
            }
            return text ?? "";
        }
        private string GetLinkDisplay(string title, string url)
        {
            // The title is preferred over the url. Either one longer than 15 characters is cut to
            // 15 characters plus "...", so a 20-character title shows as 18 characters.
            if (!string.IsNullOrEmpty(title))
            {
                if (title.Length > 15)
                {
                    return title.Substring(0, 15) + "...";
                }
                return title;
            }

            if (url.Length > 15)
            {
                return url.Substring(0, 15) + "...";
            }
            return url;
        }


        #endregion OnClick Methods


        #region Share Methods

        private void ChangeTab(int tabNumber)
        {
            activeTab = tabNumber;
            StateHasChanged();
        }

        /// <summary>
        /// Only a standalone page (no parent OnBack) owns pull-to-refresh. The IsRegistered check
        /// avoids registering twice, which WeakReferenceMessenger rejects with an exception when
        /// the page returns from several sub-views.
        /// </summary>
        private void InitializeRefreshView()
        {
            if (!OnBack.HasDelegate)
            {
                refreshService.EnableRefresh();
                if (!CommunityToolkit.Mvvm.Messaging.WeakReferenceMessenger.Default.IsRegistered<TriggerRefreshMessage>(this))
                {
                    CommunityToolkit.Mvvm.Messaging.WeakReferenceMessenger.Default.Register<TriggerRefreshMessage>(this, HandleRefreshTrigger);
                }
            }
        }


        //FollowOrUnfollow
        private async Task FollowOrUnfollow()
        {
            // Members cannot unfollow, so they get a red alert and nothing else changes.
            if (!IsMember)
            {
                // Updates the UI first. With 10 followers and not following, the count becomes 11
                // and IsFollowing becomes true before the API call, whose toggle call carries no
                // direction.
                if (IsFollowing)
                {
                    profileDetails.Followers--;
                }
                else
                {
                    profileDetails.Followers++;
                }

                IsFollowing = !IsFollowing;

                UpdateFollowOnPosts(IsFollowing);

                // The parent gets the profile id together with the new follow state as a tuple.
                await OnFollowUnfollow.InvokeAsync((ProfileId.Value, IsFollowing));

                // Renders once for the local change and again after the API call returns.
                StateHasChanged();

                await fanAPI.FollowUnFollowAsync((Guid)ProfileId);

                StateHasChanged();

            }
            else
            {
                CommunityToolkit.Mvvm.Messaging.WeakReferenceMessenger.Default.Send(
                    new ShowAlertMessage(new AlertObject { AlertMessage = Localizer["Alert.YouCannotUnfollow"], IconToShow = Icon.About, IsRedBackground = true }));
            }
        }
        private void UpdateFollowOnPosts(bool Following)
        {
            // Copies the follow state to every loaded post so their follow indicators match the
            // profile header.
            posts.ForEach(post => post.IsFollowing = Following);
        }


        //Navigation Methods
        public async void SendGift()
        {
            historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
            Navigation.NavigateTo("/send-gift");
        }

        //User leave page methods
        public async Task ShowLogoutPrompt()
        {
            // Only opens the prompt. The actual logout runs when the prompt reports "Logout" to
            // PromptMenuCallback.
            centralPrompt.ShowPrompt();
        }

        public async void ViewSubscriptions()
        {
            historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
            Navigation.NavigateTo("/manage-subscriptions");
        }

        public void ViewSettings()
        {
            historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
            Navigation.NavigateTo("/settings");
        }

        //ShowEditProfile
        private void ShowEditProfile()
        {
            // Refresh is turned off while the edit view is open and turned back on in
            // BackFromEdit.
            refreshService.DisableRefresh();
            showEditProfile = true;
        }

        //ShowShareProfile
        public void ShowShareProfile()
        {
            refreshService.DisableRefresh();
            showShareProfile = true;
        }

        //ShareProfileFromProfilePicture
        public void ShareProfileFromProfilePicture()
        {
            // Closes the profile picture overlay before opening the share view, so only one
            // overlay is shown.
            showProfilePicture = false;
            ShowShareProfile();
        }

        //ShowProfilePicture
        public async Task ShowProfilePicture()
        {
            refreshService.DisableRefresh();
            showProfilePicture = true;
            // The JS full-screen mode is switched back off in BackFromProfilePicture.
            await module.InvokeVoidAsync("TogglFeedFullScreen", true);
        }
        //ShowDashboard
        private void ShowDashboard()
        {
            refreshService.DisableRefresh();
            showDashboard = true;
        }

        /// <summary>
        /// Restores the bars before refresh is turned back on, the same order BackFromEdit uses.
        /// </summary>
        private async void BackFromDashboard()
        {
            showDashboard = false;
            await InitializeStatusAndNavBars();
            refreshService.EnableRefresh();
        }
        private async void BackFromEdit(bool madeChanges)
        {
            await InitializeStatusAndNavBars();
            refreshService.EnableRefresh();
            showEditProfile = false;
            if (madeChanges)
            {
                // As after a refresh: without this the cache may serve the profile from before
                // the changes.
                creatorProfileCache.TriggerFetchOnNextLoad();
                await LoadProfile();
            }
        }

        //BackFromShareProfile
        public async void BackFromShareProfile()
        {
            await InitializeStatusAndNavBars();
            // Uses InitializeRefreshView instead of EnableRefresh, so an embedded page (with
            // OnBack) stays without refresh and the refresh message is re-registered only if
            // needed.
            InitializeRefreshView();
            showShareProfile = false;
        }

        //BackFromProfilePicture
        private async Task BackFromProfilePicture()
        {
            await InitializeStatusAndNavBars();
            InitializeRefreshView();
            showProfilePicture = false;
            await module.InvokeVoidAsync("TogglFeedFullScreen", false);
        }

        //ShowFollowingLists
        private void ShowFollowingLists(string metric)
        {
            // When the page shows another creator, the Gifter and Subscriber lists are switched to
            // Follower. A null ProfileId (own profile) keeps any metric.
            if (ProfileId != null)
            {
                if (ProfileId != userProvider.ProfileId)
                {
                    if (metric == "Gifter" || metric == "Subscriber")
                    {
                        metric = "Follower";
                    }
                }
            }
            metricSelection = metric;
            // The following lists are opened by adding showFollowing=true to the current URI
            // rather than by a separate route.
            Navigation.NavigateTo(Navigation.GetUriWithQueryParameter("showFollowing", true));
        }

        //BackFromFollowing
        private async void BackFromFollowing(bool madeChanges)
        {
            // Null values remove both query parameters, and replacing the history entry keeps the
            // lists out of back navigation.
            Navigation.NavigateTo(Navigation.GetUriWithQueryParameters(new Dictionary<string, object>
            {
                {"showFollowing", null },
                {"autoViewSubscribers", null }
            }), false, true);
            if (madeChanges)
            {
                // Like BackFromEdit, clears the cache before reloading so the reload fetches
                // changed data instead of the cached profile.
                creatorProfileCache.TriggerFetchOnNextLoad();
                await LoadProfile();
            }
        }

        //Gift
        private async Task OnSendSuccessfully(Guid receivedTransactionId)
        {
            // Records the transaction, shows the success view, and then lets that view set the
            // status and nav bars.
            TransactionId = receivedTransactionId;
            SendSuccessfully = true;
            await giftedSucessfullyRef.InitializeStatusAndNavBars();
        }
        private async Task BackFromSendSuccessfully()
        {
            // Hides the success view, restores this page's bars and reloads the profile so the
            // data reflects the sent gift.
            SendSuccessfully = false;
            await InitializeStatusAndNavBars();
            LoadProfile();
        }




        #endregion Share Methods

    }
}
