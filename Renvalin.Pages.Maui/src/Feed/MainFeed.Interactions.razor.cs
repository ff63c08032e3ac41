/*
 * Handles the user actions on a two-list swipe feed, where posts live in SuggestedPosts and
 * ForYouPosts. It toggles likes, keeps comment counts in step, opens the comment, subscription,
 * unsubscribe and purchase drawers, shows the prompts, and moves to and from a creator's profile.
 * Each Show method calls refreshService.DisableRefresh, pauses video through
 * WeakReferenceMessenger, copies post or profile data into fields or child component refs, and
 * then calls the JS module or the child's ShowDrawer. The JSInvokable Reset methods undo this:
 * they clear that state and call InitializeRefreshView. The flags showLikes, showComments,
 * showProfile, showGifters and promptShown are shared with BackPressed, which closes at most one
 * layer per press.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BranchSDK;
using Plugin.InAppBilling;
using CommunityToolkit.Mvvm.Messaging;
using FanGateway.Contracts.Post;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Renvalin.Pages.Maui.Authentication;
using Renvalin.Post.Shared;
using Renvalin.Services.PostService.Application.Contracts.Requests;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Logging;
using Blazorise;
using Renvalin.Shared;
using Microsoft.JSInterop;
using System.Timers;
using Renvalin.Services.SubscriptionsService.Application.Contracts.Requests;
using System.Text.Json;
using Timer = System.Timers.Timer;
using Renvalin.Services.TimelineService.Application.Contracts.Responses;
using Microsoft.Extensions.Localization;

namespace Renvalin.Pages.Maui.Feed
{
    public partial class MainFeed : ComponentBase, IAsyncDisposable
    {
        /// <summary>
        /// Looks the post up by id only in the list named by source. First throws if the id is
        /// absent, and any other FeedType does nothing. The count moves by one in the direction of
        /// the new state, so LikesCount 10 with newIsLiked true becomes 11. Two calls with the same
        /// value would move it by two.
        /// </summary>
        private void LikeUnlikePost(Guid PostId, bool newIsLiked, FeedType source)
        {
            if (source == FeedType.Suggested)
            {
                var post = SuggestedPosts.Where(p => p.Id == PostId).First();
                post.IsLiked = newIsLiked;
                if (post.IsLiked)
                    post.LikesCount += 1;
                else
                    post.LikesCount -= 1;

                return;
            }

            if (source == FeedType.ForYou)
            {
                var post = ForYouPosts.Where(p => p.Id == PostId).First();
                post.IsLiked = newIsLiked;

                if (post.IsLiked)
                    post.LikesCount += 1;
                else
                    post.LikesCount -= 1;

                return;
            }

        }

        /// <summary>
        /// The async void handler cannot be awaited by its caller, and exceptions thrown after the
        /// first await are not returned to it. The post id, count, author and feed source are
        /// stored before the JS call so the comments panel and the count methods below know which
        /// post they act on.
        /// </summary>
        private async void ShowComments(Guid PostId, int NumberOfComments, string Username, FeedType feedSource)
        {
            refreshService.DisableRefresh();
            // Sets the nav bar to VotingNavBarNone while comments are open; ResetComments sends
            // VotingNavBar to restore it.
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate() { NavigationBarColor = NavigationBarColorUpdate.VotingNavBarNone, FullScreenEnabled = true }));


            // Sends true to pause, the opposite of OnVideoResume, which sends false.
            WeakReferenceMessenger.Default.Send(new PlayPauseVideoMessage(true));
            await ToggleNav.InvokeAsync("voting-nav-bar-none");
            // CommentFeedSource is what IncreaseCommentCount and DeleteComment use to choose which
            // list's CommentsCount to change.
            PostCommentsId = PostId;
            NumberOfCommentsDisplay = NumberOfComments;
            PostCommentUsername = Username;
            showComments = true;
            CommentFeedSource = feedSource;

            //JS Operation to activate Show Comments
            await module.InvokeVoidAsync("showComments", showCommentsCanvasButtonRef);


        }


        /// <summary>
        /// Fills subscriptionRef with the tapped post's creator and shows the profile picture.
        /// StateHasChanged runs before ShowDrawer so the drawer renders with these values. The
        /// drawer gets the current ShouldEnableRefreshView() result.
        /// </summary>
        private async void ShowSubscriptionDrawer(Guid ProfileId, string Username, string ProfilePicture)
        {
            refreshService.DisableRefresh();
            WeakReferenceMessenger.Default.Send(new PlayPauseVideoMessage(true));
            subscriptionRef.CelebrityProfileId = ProfileId;
            subscriptionRef.ProfilePicture = ProfilePicture;

            subscriptionRef.Username = Username;
            subscriptionRef.ShowProfilePicture = true;
            showSubscription = true;
            StateHasChanged();

            await subscriptionRef?.ShowDrawer(ShouldEnableRefreshView());

        }

        /// <summary>
        /// Same as ShowSubscriptionDrawer, but it reads the SubscribeProfile* fields that
        /// LoadProfile filled and hides the picture, because the profile view already shows it. It
        /// does not send a pause message.
        /// </summary>
        private async void ShowSubscriptionDrawerFromProfile()
        {
            refreshService.DisableRefresh();

            subscriptionRef.CelebrityProfileId = SubscribeProfileId;
            subscriptionRef.ProfilePicture = SubscribeProfilePicture;
            subscriptionRef.Username = SubscribeProfileUsername;
            subscriptionRef.ShowProfilePicture = false;

            showSubscription = true;
            StateHasChanged();
            await subscriptionRef?.ShowDrawer(ShouldEnableRefreshView());
            // Renders again after the drawer call finishes, so the page reflects any state the
            // drawer changed.
            StateHasChanged();


        }

        //Drawer Function to call from Creator List
        private async void ShowSubscriptionDrawerFromCreatorList(Guid id, string username, string profilePicture)
        {
            // Uses the creator passed from the list row, not the SubscribeProfile* fields.
            refreshService.DisableRefresh();

            subscriptionRef.CelebrityProfileId = id;
            subscriptionRef.ProfilePicture = profilePicture;

            subscriptionRef.Username = username;
            subscriptionRef.ShowProfilePicture = true;

            showSubscription = true;
            StateHasChanged();
            await subscriptionRef?.ShowDrawer(ShouldEnableRefreshView());
            StateHasChanged();

        }
        /// <summary>
        /// Depends on LoadProfile having set SubscribeProfileId, picture and username. After
        /// ResetProfile these are Guid.Empty and empty strings.
        /// </summary>
        private async void ShowUnsubscriptionDrawer(DateTime expiryDate)
        {
            refreshService.DisableRefresh();

            unsubscribeDrawerRef.ProfileId = SubscribeProfileId;
            unsubscribeDrawerRef.ProfilePicture = SubscribeProfilePicture;
            unsubscribeDrawerRef.Username = SubscribeProfileUsername;
            unsubscribeDrawerRef.ExpiryDate = expiryDate;
            StateHasChanged();

            await unsubscribeDrawerRef?.ShowDrawer(ShouldEnableRefreshView());

        }

        /// <summary>
        /// Forwards a completed unsubscribe to the profile component so the profile view can
        /// update.
        /// </summary>
        private async Task OnUnsubscribeSuccessfully()
        {
            await profileRef.Unsubscribe();
        }

        /// <summary>
        /// The four lists are parallel: index i of texts, sub-texts, events and colors describes
        /// one prompt row. Row 0 is the expiry notice with event "None", and row 1 is the OK button
        /// with event "Close".
        /// </summary>
        private async void ShowSubscriptionInfoPrompt(DateTime ExpiryDate)
        {
            // ToString("dd/MM/yyyy") always gives a two-digit day and month with a four-digit
            // year, whatever the device culture.
            SubscriptionPromptMenuOptionTexts = new List<string> { String.Format(Localizer["Profile.SubscriptionInfo"], ExpiryDate.ToString("dd/MM/yyyy")), Localizer["Profile.SubscriptionInfoOK"] };
            SubscriptionPromptMenuSubOptionTexts = new List<string> { Localizer["Profile.SubscriptionInfoSubscribeAgain"], "" };
            SubscriptionPromptEvents = new List<string> { "None", "Close" };
            SubscriptionPromptColors = new List<string> { "contrast fw-600", "color-primary fw-600" };
            StateHasChanged();
            centralPromptSubscriptionInfo.ShowPrompt();

        }

        /// <summary>
        /// Copies everything the purchase drawer needs into postPurchaseRef before rendering.
        /// FeedSource is stored as the enum's int value.
        /// </summary>
        private async Task ShowPurchaseDrawer(Guid PostId, Guid ContentId, string ProfilePicture, int PriceInMilz, FeedType FeedSource, bool Is24Hours)
        {
            refreshService.DisableRefresh();

            WeakReferenceMessenger.Default.Send(new PlayPauseVideoMessage(true));
            postPurchaseRef.PostId = PostId;
            postPurchaseRef.ContentId = ContentId;
            postPurchaseRef.ProfilePicture = ProfilePicture;
            postPurchaseRef.PriceInMilz = PriceInMilz;
            postPurchaseRef.FeedSource = (int)FeedSource;
            postPurchaseRef.Is24Hours = Is24Hours;

            StateHasChanged();
            await postPurchaseRef.ShowDrawer(ShouldEnableRefreshView());
        }



        /// <summary>
        /// Only asks the JS module to close the likes canvas through its close button; clearing the
        /// C# state is left to ResetLikes.
        /// </summary>
        private async Task CloseLikes()
        {
            await module.InvokeVoidAsync("closeLikes", closeCanvasButtonRef);

        }
        private async Task OnVideoResume()
        {
            WeakReferenceMessenger.Default.Send(new PlayPauseVideoMessage(false));
        }

        private async Task CloseComments()
        {
            await module.InvokeVoidAsync("closeComments", closeCommentsCanvasButtonRef);


        }
        private async Task CloseGifters()
        {
            await module.InvokeVoidAsync("closeGifters", closeGiftersCanvasButtonRef);

        }

        /// <summary>
        /// Callable from JS under the name "ResetLikes". It restores the refresh view and nav bar
        /// color, then clears the likes target so BackPressed no longer routes to CloseLikes.
        /// </summary>
        [JSInvokable("ResetLikes")]
        public async Task ResetLikes()
        {
            InitializeRefreshView();
            //Reset Nav Bar color here 

            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate() { NavigationBarColor = NavigationBarColorUpdate.VotingNavBar, FullScreenEnabled = true }));

            PostLikesId = Guid.Empty;
            NumberOfLikesDisplay = 0;
            showLikes = false;
            StateHasChanged();
        }



        /// <summary>
        /// Callable from JS. FeedIndex 1 reads from SuggestedPosts and 2 from ForYouPosts, which
        /// matches the (int)feedSource + 1 that ViewProfile sends to swipeToProfile. Any other
        /// value keeps the previous profile fields. ElementAt throws if PostIndex is outside the
        /// list.
        /// </summary>
        [JSInvokable("LoadProfile")]
        public async Task LoadProfile(int FeedIndex, int PostIndex)
        {
            logger.LogInformation("MAINFEED - LoadProfile started");
            // Enables the refresh service but turns off both feed-level refresh flags while the
            // profile is shown. BackToFeed turns the public flag back on.
            refreshService.EnableRefresh();
            publicFeedRefreshEnabled = false;
            subscriberFeedRefreshEnabled = false;

            if (toShowTooltip)
            {
                toShowTooltip = false;
                StateHasChanged();
            }

            // Resets the stored swiper index. ResetProfile writes the real index back when the
            // profile closes.
            mainFeedCache.MainSwiperIndex = 0;

            if (FeedIndex == 1)
            {
                // The profile id is copied into mainFeedCache as well as the fields, so the cache
                // holds the same profile and subscription data.
                ProfileIdToShow = SuggestedPosts.ElementAt(PostIndex).ProfileId;
                mainFeedCache.ProfileIdToShow = ProfileIdToShow;
                SubscribeProfileId = ProfileIdToShow;
                SubscribeProfilePicture = SuggestedPosts.ElementAt(PostIndex).ProfilePicture;
                SubscribeProfileUsername = SuggestedPosts.ElementAt(PostIndex).Username;
                mainFeedCache.SubscribeProfilePicture = SubscribeProfilePicture;
                mainFeedCache.SubscribeProfileUsername = SubscribeProfileUsername;

            }
            else if (FeedIndex == 2)
            {
                ProfileIdToShow = ForYouPosts.ElementAt(PostIndex).ProfileId;
                mainFeedCache.ProfileIdToShow = ProfileIdToShow;
                SubscribeProfileId = ProfileIdToShow;
                SubscribeProfilePicture = ForYouPosts.ElementAt(PostIndex).ProfilePicture;
                SubscribeProfileUsername = ForYouPosts.ElementAt(PostIndex).Username;
                mainFeedCache.SubscribeProfilePicture = SubscribeProfilePicture;
                mainFeedCache.SubscribeProfileUsername = SubscribeProfileUsername;
            }

            InitializeProfileMenuTexts();

            StateHasChanged();
            // showProfile is set after the fields and menu texts are ready, so the profile renders
            // with the chosen creator.
            showProfile = true;

            StateHasChanged();

            logger.LogInformation("MAINFEED - LoadProfile finished");

        }
        [JSInvokable("ResetProfile")]
        public async Task ResetProfile(int mainFeedActiveIndex)
        {
            logger.LogInformation("MAINFEED - ResetProfile started");

            // Passing null removes the showFollowing query parameter. replace: true swaps the
            // history entry instead of adding one, and forceLoad: false keeps the navigation
            // inside the app.
            Navigation.NavigateTo(Navigation.GetUriWithQueryParameter("showFollowing", (string)null), forceLoad: false, replace: true);


            // Clears every profile and subscription field that LoadProfile set, and stores the
            // swiper index the JS side reports.
            showProfile = false;
            ProfileIdToShow = Guid.Empty;
            SubscribeProfileId = Guid.Empty;
            SubscribeProfilePicture = "";
            SubscribeProfileUsername = "";
            mainFeedCache.MainSwiperIndex = mainFeedActiveIndex;

            InitializeRefreshView();
            StateHasChanged();

            logger.LogInformation("MAINFEED - ResetProfile finished");
        }

        /// <summary>
        /// Called from JS to record the active swiper slide in the cache and restore the refresh
        /// view.
        /// </summary>
        [JSInvokable("SetMainFeedIndex")]
        public async Task SetMainFeedIndex(int mainFeedActiveIndex)
        {
            mainFeedCache.MainSwiperIndex = mainFeedActiveIndex;

            InitializeRefreshView();
            StateHasChanged();
        }

        /// <summary>
        /// Counterpart of ShowComments. Setting CommentFeedSource to null makes
        /// IncreaseCommentCount and DeleteComment match neither list, so they leave post counts
        /// alone while no comments panel is open.
        /// </summary>
        [JSInvokable("ResetComments")]
        public async Task ResetComments()
        {
            //Reset Nav Bar color here 
            InitializeRefreshView();
            await ToggleNav.InvokeAsync("voting-nav-bar");

            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate() { NavigationBarColor = NavigationBarColorUpdate.VotingNavBar, FullScreenEnabled = true }));

            PostCommentsId = Guid.Empty;
            NumberOfCommentsDisplay = 0;
            PostCommentUsername = "";
            showComments = false;
            CommentFeedSource = null;
            StateHasChanged();


        }

        /// <summary>
        /// Clears the gift target and showGifters so BackPressed no longer routes to CloseGifters.
        /// </summary>
        [JSInvokable("ResetGifts")]
        public async Task ResetGifts()
        {

            InitializeRefreshView();
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate() { NavigationBarColor = NavigationBarColorUpdate.VotingNavBar, FullScreenEnabled = true }));

            giftPostId = Guid.Empty;
            giftProfileId = Guid.Empty;
            giftUsername = "";
            showGifters = false;
            StateHasChanged();

        }

        /// <summary>
        /// promptShown makes BackPressed ignore presses until CommentPromptCallback clears it. The
        /// comment id, reply flag and parent id are kept for DeleteComment. "DeleteComment" is the
        /// event that CommentPromptCallback acts on.
        /// </summary>
        private async void ShowDeleteCommentPrompt(Guid CommentId, bool isReply, Guid? ParentCommentId)
        {
            promptShown = true;
            CommentToDelete = CommentId;
            CommentToDeleteIsReply = isReply;
            CommentToDeleteParentCommentId = ParentCommentId;
            PromptMenuOptionTexts = new List<string> { Localizer["MainFeed.DeleteCommentTitle"], Localizer["MainFeed.Delete"], Localizer["MainFeed.Cancel"] };
            PromptMenuSubOptionTexts = new List<string> { "", "", "" };
            PromptEvents = new List<string> { "None", "DeleteComment", "CloseDeletePrompt" };
            PromptColors = new List<string> { "contrast fw-600", "red fw-600", "contrast" };
            StateHasChanged();
            centralPrompt.ShowPrompt();

        }

        /// <summary>
        /// Sets promptShown and fills the shared centralPrompt lists. Row 0 names the user, and the
        /// "UnfollowUser" and "CloseUnfollowPrompt" events belong to rows 1 and 2.
        /// </summary>
        private async void ShowUnfollowUserPrompt(Guid ProfileId, string Username)
        {
            promptShown = true;
            ProfileIdToUnfollow = ProfileId;
            ProfileUsernameToUnfollow = Username;
            PromptMenuOptionTexts = new List<string> { String.Format(Localizer["MainFeed.UnfollowFor"], Username), Localizer["MainFeed.Unfollow"], Localizer["MainFeed.Cancel"] };
            PromptMenuSubOptionTexts = new List<string> { Localizer["MainFeed.YouFromFollowers"], "", "" };
            PromptEvents = new List<string> { "None", "UnfollowUser", "CloseUnfollowPrompt" };
            PromptColors = new List<string> { "contrast fw-600", "fw-600 color-primary", "contrast" };
            StateHasChanged();
            centralPrompt.ShowPrompt();
        }

        /// <summary>
        /// Reuses ProfileIdToUnfollow and ProfileUsernameToUnfollow for the mute target, so only
        /// one unfollow or mute prompt can be pending at a time.
        /// </summary>
        private async void ShowMuteUserPrompt(Guid ProfileId, string Username)
        {
            promptShown = true;
            ProfileIdToUnfollow = ProfileId;
            ProfileUsernameToUnfollow = Username;
            PromptMenuOptionTexts = new List<string> { String.Format(Localizer["MainFeed.MuteFor"], Username), Localizer["MainFeed.Mute"], Localizer["MainFeed.Cancel"] };
            PromptMenuSubOptionTexts = new List<string> { String.Format(Localizer["MainFeed.MuteAlert"], Username), "", "" };
            PromptEvents = new List<string> { "None", "MuteUser", "CloseMutePrompt" };
            PromptColors = new List<string> { "contrast fw-600", "fw-600 color-primary", "contrast" };
            StateHasChanged();
            centralPrompt.ShowPrompt();
        }

        /// <summary>
        /// Removes the comment from the list first, then calls the API. The counts drop only when
        /// the API reports IsSuccess. For example, a post with CommentsCount 5 and display 5 goes
        /// to 4 and 4.
        /// </summary>
        private async Task DeleteComment()
        {
            //Update UI First
            await commentsRef.RemoveCommentFromList(CommentToDelete, CommentToDeleteIsReply, CommentToDeleteParentCommentId);

            // A Guid.Empty target stops here after the list call and before any API request.
            if (CommentToDelete == Guid.Empty)
                return;

            BaseResponse<IDto> result;
            // Top-level comments and replies use different endpoints, but both update the counts
            // the same way.
            if (CommentToDeleteIsReply == false)
            {


                result = await fanAPI.DeleteCommentAsync(CommentToDelete);
                if (result.IsSuccess)
                {
                    NumberOfCommentsDisplay--;
                    if (CommentFeedSource == FeedType.Suggested)
                    {
                        SuggestedPosts.Where(p => p.Id == PostCommentsId).First().CommentsCount--;
                    }
                    else if (CommentFeedSource == FeedType.ForYou)
                    {
                        ForYouPosts.Where(p => p.Id == PostCommentsId).First().CommentsCount--;
                    }

                    StateHasChanged();
                }
            }
            else
            {
                result = await fanAPI.DeleteReplyAsync(CommentToDelete);
                if (result.IsSuccess)
                {
                    NumberOfCommentsDisplay--;
                    if (CommentFeedSource == FeedType.Suggested)
                    {
                        SuggestedPosts.Where(p => p.Id == PostCommentsId).First().CommentsCount--;
                    }
                    else if (CommentFeedSource == FeedType.ForYou)
                    {
                        ForYouPosts.Where(p => p.Id == PostCommentsId).First().CommentsCount--;
                    }

                    StateHasChanged();
                }
            }



        }

        /// <summary>
        /// Mirror of the success branch in DeleteComment, used when a comment is added. It
        /// increments the display count and the post in the list given by CommentFeedSource.
        /// </summary>
        private void IncreaseCommentCount()
        {
            NumberOfCommentsDisplay++;

            if (CommentFeedSource == FeedType.Suggested)
            {
                SuggestedPosts.Where(p => p.Id == PostCommentsId).First().CommentsCount++;
            }
            else if (CommentFeedSource == FeedType.ForYou)
            {
                ForYouPosts.Where(p => p.Id == PostCommentsId).First().CommentsCount++;
            }
        }


        /// <summary>
        /// Swipes the JS swiper to the profile slide and passes (int)feedSource + 1 as the feed
        /// number, which LoadProfile reads as FeedIndex.
        /// </summary>
        private async void ViewProfile(ElementReference? swiperRef, FeedType feedSource)
        {
            logger.LogInformation("MAINFEED - ViewProfile started");

            await module.InvokeVoidAsync("swipeToProfile", swiperParentElementRef, swiperRef, (int)feedSource + 1);

            logger.LogInformation("MAINFEED - ViewProfile finished");
        }
        /// <summary>
        /// Swipes back to the feed. Refresh is turned back on, with the public feed flag set and
        /// the subscriber flag cleared, only when currentIndex is 0. Otherwise refresh stays off as
        /// LoadProfile left it.
        /// </summary>
        private async Task BackToFeed()
        {

            logger.LogInformation("MAINFEED - BackToFeed started");

            await module.InvokeVoidAsync("swipeToFeed", swiperParentElementRef);

            if (currentIndex == 0)
            {
                refreshService.EnableRefresh();
                publicFeedRefreshEnabled = true;
                subscriberFeedRefreshEnabled = false;
            }
            StateHasChanged();
            logger.LogInformation("MAINFEED - BackToFeed finished");
        }

        /// <summary>
        /// Unlocks the first content item of the purchased post in whichever list holds it and sets
        /// its URL. Only Contents[0] changes, and the FeedSource argument is not read.
        /// </summary>
        private async Task RevealContent(Guid PostId, int FeedSource, string ContentUrl)
        {
            logger.LogInformation("MAINFEED - RevealContent started");

            int suggestedIndex = SuggestedPosts.FindIndex(post => post.Id == PostId);
            if (suggestedIndex != -1)
            {
                purchasedPosts.Add(PostId, true);
                SuggestedPosts[suggestedIndex].Contents[0].IsLocked = false;
                SuggestedPosts[suggestedIndex].Contents[0].ContentURL = ContentUrl;
                StateHasChanged();
            }

            int forYouIndex = ForYouPosts.FindIndex(post => post.Id == PostId);
            if (forYouIndex != -1)
            {
                // The ContainsKey check means a post found in both lists is recorded in
                // purchasedPosts once.
                if (!purchasedPosts.ContainsKey(PostId))
                {
                    purchasedPosts.Add(PostId, true);
                }
                ForYouPosts[forYouIndex].Contents[0].IsLocked = false;
                ForYouPosts[forYouIndex].Contents[0].ContentURL = ContentUrl;
                StateHasChanged();

                // Only picture content in ForYouPosts asks the JS module to load the image at that
                // slide index.
                if (ForYouPosts[forYouIndex].Contents[0].ContentType == ContentType.Picture)
                {
                    await module.InvokeVoidAsync("loadImage", swiperSecondElementRef, forYouIndex);
                }
            }

            logger.LogInformation("MAINFEED - RevealContent finished");
        }

        /// <summary>
        /// Clears promptShown and renders before deleting, so the prompt closes whichever button
        /// was pressed. Only "DeleteComment" goes on to DeleteComment.
        /// </summary>
        private async void CommentPromptCallback(string eventName)
        {
            promptShown = false;
            StateHasChanged();

            if (eventName == "DeleteComment")
                await DeleteComment();
        }

        /// <summary>
        /// Only the "Logout" event acts; every other event does nothing.
        /// </summary>
        private async void LogoutPromptMenuCallback(string eventName)
        {

            if (eventName == "Logout")
                await Logout();

        }


        /// <summary>
        /// Closes at most one layer per press, in this order: prompt (ignored), likes, comments,
        /// profile, gifters. For example, with comments open over a profile, the first press closes
        /// comments and the second returns to the feed. With nothing open, it forwards refresh to
        /// the parent's Back callback, if one is bound.
        /// </summary>
        private async void BackPressed(bool refresh)
        {

            if (promptShown)
                return;

            if (showLikes)
            {
                await CloseLikes();
                return;
            }

            if (showComments)
            {
                await CloseComments();
                return;
            }

            if (showProfile)
            {
                await BackToFeed();
                return;
            }

            if (showGifters)
            {
                await CloseGifters();
                return;
            }

            if (Back.HasDelegate)
                await Back.InvokeAsync(refresh);

        }

        /// <summary>
        /// Skips the swipe if the JS module is still null, but logs both messages either way.
        /// </summary>
        private async void SwitchSlide(int newIndex)
        {
            logger.LogInformation("MAINFEED - SwitchSlide started");

            if (module is not null)
            {
                await module.InvokeVoidAsync("swipeToSlide", swiperParentElementRef, newIndex);
            }

            logger.LogInformation("MAINFEED - SwitchSlide finished");
        }
    }
}
