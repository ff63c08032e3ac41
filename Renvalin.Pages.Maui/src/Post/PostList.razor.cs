/*
 * Shows one profile's posts in a full-screen swiper that opens at a chosen post, with panels for
 * likes, comments and gifters, prompts for deleting comments and for unfollowing or muting, and
 * drawers for buying content, gifting and subscribing. On init it copies the posts and profile
 * data from ProfilePostsState, switches the status bar to full-screen black and subscribes to
 * native back-button events. After the first render it imports a JS module, builds the swiper and
 * hands the module a .NET reference, so the module can call SetCurrentIndex and the ResetLikes,
 * ResetComments and ResetGifts methods. Opening a panel hides the nav bar, pauses video through
 * the messenger, records the selected post and asks the module to show the off-canvas. The Reset
 * methods clear that state and restore the bars. Count and follow changes go both to the local
 * Posts list and to the main feed cache, and Dispose unsubscribes and releases the JS objects.
 */
namespace Renvalin.Pages.Maui.Post
{
    using Renvalin.Domain.Shared.Base;
    using Renvalin.Post.Shared;
    using Renvalin.Services.PostService.Application.Contracts.Responses;
    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Threading.Tasks;
    using Renvalin.Shared.Resources;
    using System.Numerics;
    using Renvalin.Components.CentralPrompt;
    using Renvalin.Services.ProfileService.Application.Contracts.Responses;
    using Renvalin.Pages.Maui.Report;
    using Renvalin.Shared.Posts;
    using Renvalin.Shared;
    using Renvalin.Shared.History;
    using Renvalin.Shared.UserState;
    using CommunityToolkit.Mvvm.Messaging;
    using Microsoft.Extensions.Localization;

    [Route("/view-posts")]
    public partial class PostList : IDisposable
    {
        /// <summary>
        /// Invoked with "voting-nav-bar-none" when a panel opens and with "voting-nav-bar" when it
        /// is reset, which hides and then restores the navigation bar.
        /// </summary>
        [CascadingParameter] protected EventCallback<string> ToggleNav { get; set; }
        /// <summary>
        /// Assigned the same list instance held by profilePostsState, so edits to its items here
        /// also show through that shared state.
        /// </summary>
        private List<PostDto>? Posts { get; set; }

        private Guid ProfileId { get; set; }
        private string? ProfilePicture { get; set; }
        private string? Username { get; set; }
        /// <summary>
        /// Index of the slide the swiper starts on; it is passed to initializeSwiper and also seeds
        /// currentIndex.
        /// </summary>
        public int StartIndex { get; set; }

        private bool IsSubscribed { get; set; }
        private bool HasSubscription { get; set; }

        [Inject] private Renvalin.Shared.UserState.MainFeed.MainFeedCache mainFeedCache { get; set; } = null!;
        [Inject] private Renvalin.Shared.IMyDeviceInfo deviceInfo { get; set; } = null!;
        [Inject] private IStringLocalizer<Texts> Localizer { get; set; } = null!;
        [Inject] private Renvalin.Shared.IDeviceStatusBarService statusBarService { get; set; } = null!;
        [Inject] private NavigationManager Navigation { get; set; } = null!;
        [Inject] private ProfilePostsState profilePostsState { get; set; } = null!;
        [Inject] private UserProvider userProvider { get; set; } = null!;
        [Inject] private Renvalin.Shared.History.HistoryState historyState { get; set; } = null!;
        [Parameter] public bool HasMorePosts { get; set; } = false;
        [Parameter] public EventCallback<bool> Back { get; set; }
        [Parameter] public bool RemovePadding { get; set; }
        [Parameter] public EventCallback OnViewSubscription { get; set; }

        [Inject] private Renvalin.FanGateway.Contracts.IFanAPI fanAPI { get; set; } = null!;

        [Inject] private IJSRuntime JS { get; set; } = null!;

        /// <summary>
        /// The four prompt lists are read by position: entry 0 is the title with event "None",
        /// entry 1 is the action and entry 2 is cancel.
        /// </summary>
        private List<String> PromptMenuOptionTexts = new List<String>();
        private List<String> PromptMenuSubOptionTexts = new List<String>();
        private List<String> PromptEvents = new List<String>();
        private List<String> PromptColors = new List<String>();

        /// <summary>
        /// Set by ViewGiftingDrawer and cleared by ResetGifts; OnSendSuccessfully uses giftPostId
        /// to find the post whose gift count goes up.
        /// </summary>
        private Guid giftPostId = Guid.Empty;
        private Guid giftProfileId = Guid.Empty;
        private string giftUsername = "";

        private Guid TransactionId = Guid.Empty;

        /// <summary>
        /// Stays null until the first render has imported the module; the panel and reveal methods
        /// call it without a null check, so they depend on that render having finished.
        /// </summary>
        private IJSObjectReference? module = null;
        private ElementReference swiperElementRef;
        /// <summary>
        /// Passed to JS so the module can call the JSInvokable methods; Dispose releases it.
        /// </summary>
        private DotNetObjectReference<PostList>? objRef;

        private bool swiperInitialized = false;

        /// <summary>
        /// Mirrors the last value given to IsScrollEnabled; HandleNativeBack only takes over the
        /// back button while this is true.
        /// </summary>
        private bool isScrollEnabled = true;

        private double headerTopPadding;

        private bool promptShown = false;

        private ElementReference showCanvasButtonRef;
        private ElementReference closeCanvasButtonRef;
        private bool showLikes = false;
        private Guid PostLikesId = Guid.Empty;
        private int NumberOfLikesDisplay = 0;
        
        private Comments? commentsRef = null;
        private ElementReference showCommentsCanvasButtonRef;
        private ElementReference closeCommentsCanvasButtonRef;
        private bool showComments = false;
        private Guid PostCommentsId = Guid.Empty;
        private int NumberOfCommentsDisplay = 0;
        private string? PostCommentUsername;
        /// <summary>
        /// Delete-prompt state, kept between ShowDeleteCommentPrompt and DeleteComment because the
        /// prompt answers later through CommentPromptCallback.
        /// </summary>
        private Guid CommentToDelete = Guid.Empty;
        private bool CommentToDeleteIsReply = false;
        private Guid? CommentToDeleteParentCommentId;
        
        /// <summary>
        /// Shared by the unfollow and mute prompts; each prompt overwrites what the other stored.
        /// </summary>
        private Guid? ProfileIdToUnfollow;
        private string? ProfileUsernameToUnfollow;

        private Renvalin.Components.CentralPrompt.CentralPrompt? centralPrompt;

        private PostPurchaseDrawer? postPurchaseRef;

        private Renvalin.Pages.Maui.Report.Report? reportRef;
        private bool showReport = false;
        private Guid reportPostId = Guid.Empty;
        private Guid reportProfileId = Guid.Empty;

        private ElementReference showGiftersCanvasButtonRef;
        private ElementReference closeGiftersCanvasButtonRef;
        private Renvalin.Pages.Maui.GiftingDrawer.GiftingDrawer? giftingDrawerRef = null;
        private Gifts? giftsRef = null;
        private bool showGifters = false;
        private int NumberOfGiftsDisplay = 0;

        private Renvalin.Pages.Maui.UserMessages.GiftedSuccessfully? giftedSucessfullyRef;
        private bool SendSuccessfully = false;

        private Subscription.SubscriptionDrawer? subscriptionRef;
        /// <summary>
        /// The JS setup runs only on the first render, because element references such as
        /// swiperElementRef are set only after the markup exists. The module gets the start index,
        /// this object's reference, the three close-button refs and the iOS flag. StateHasChanged
        /// then re-renders with swiperInitialized set.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                module = await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Renvalin.Pages.Maui/Post/PostList.razor.js");
                objRef = DotNetObjectReference.Create(this);
                await module.InvokeVoidAsync("initializeSwiper", swiperElementRef, StartIndex, objRef, closeCanvasButtonRef, closeCommentsCanvasButtonRef, closeGiftersCanvasButtonRef, deviceInfo.IsiOS);

                swiperInitialized = true;
                StateHasChanged();
            }
        }
        protected override async Task OnInitializedAsync()
        {
            // Switches to a black, full-screen status bar and restores the navigation bar height
            // for this viewer.
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
            {
                StatusBarHeight = 0,
                StatusBarStyle = StatusBarStyleUpdate.Dark,
                StatusBarColor = StatusBarColorUpdate.Black,
                RestoreNavigationbarHeight = true,
                NavigationBarColor = NavigationBarColorUpdate.Black,
                FullScreenEnabled = true
            }));

            // Matched by the unsubscribe in Dispose; without it the history state would keep
            // calling into a disposed page.
            historyState.BackButtonPressed += HandleNativeBack;

            Posts = profilePostsState.ProfilePosts;
            ProfileId = profilePostsState.ProfileId;
            ProfilePicture = profilePostsState.ProfilePicture;
            Username = profilePostsState.Username;
            StartIndex = profilePostsState.StartIndex;
            // Keeps currentIndex in step with the start slide until JS reports swipes through
            // SetCurrentIndex.
            currentIndex = StartIndex;

            IsSubscribed = profilePostsState.IsSubscribed;
            HasSubscription = profilePostsState.HasSubscription;
            headerTopPadding = statusBarService.GetSafeAreaTop();
        }
        /// <summary>
        /// Stores the flag even before the module exists, and only then tells the swiper. Because
        /// this is async void, a failing JS call would otherwise escape, so any exception is
        /// swallowed.
        /// </summary>
        public async void IsScrollEnabled(bool enable)
        {
            isScrollEnabled = enable;

            if (module != null)
            {
                try
                {
                    await module.InvokeVoidAsync("enableDisableSwiper", swiperElementRef, enable, deviceInfo.IsiOS);
                }
                catch (Exception e)
                { }
            }
        }
        /// <summary>
        /// Works in priority order. A visible central prompt blocks it, then only one open panel
        /// (likes, then comments, then gifters) is closed per press. With no panel open, it calls
        /// the parent's Back callback if one is bound, or else pops the history page and navigates
        /// there, replacing the current entry.
        /// </summary>
        private async void BackPressed(bool refresh)
        {
            if (centralPrompt.IsVisible) return;

            if (showLikes)
            {
                await CloseLikes();
            }
            else if (showComments)
            {
                await CloseComments();
            }
            else if (showGifters)
            {
                await CloseGifters();
            }
            else if (Back.HasDelegate)
            {
                await Back.InvokeAsync(refresh);
            }
            else
            {
                Navigation.NavigateTo(historyState.PopPage(), forceLoad: false, replace: true);
            }
        }
        /// <summary>
        /// Claims the native back press only when this page has something to close or a parent
        /// handler, no gifting, subscription or purchase drawer is open, and scrolling is enabled.
        /// For example, with comments open and the gifting drawer shown, the press stays unhandled
        /// so the drawer can react. A null subscriptionRef counts as closed.
        /// </summary>
        public void HandleNativeBack(object? sender, BackButtonEventArgs e)

        {
            if (showLikes || showComments || showGifters || Back.HasDelegate || centralPrompt.IsVisible)
            {
                if (!giftingDrawerRef.drawerShown
                    && (subscriptionRef?.drawerShown != true)
                    && (!postPurchaseRef.drawerShown)
                    && (isScrollEnabled))
                {
                    e.ButtonPressHandled = true;
                    // BackPressed is async void, so this returns before the close or navigation
                    // completes.
                    BackPressed(false);
                    return;
                }
            }
            e.ButtonPressHandled = false;
            
        }
        /// <summary>
        /// Applies the edit to every post with this id. Both prices are written to the first
        /// content item, and null stays null while an int is widened to decimal, so 5 becomes 5m.
        /// </summary>
        public void CaptionChanged(Guid PostId, string Caption, string? Hashtags, int? PublicAmount, int? SubscribersAmount)
        {
            Posts.Where(post => post.Id == PostId).ToList().ForEach(p =>
            {
                p.Description = Caption;
                p.Hashtags = Hashtags;
                p.Contents[0].Amount = PublicAmount == null ? null : (decimal)PublicAmount;
                p.Contents[0].SubscribersAmount = SubscribersAmount == null ? null : (decimal)SubscribersAmount;
            });
        }

        /// <summary>
        /// A parent that binds OnViewSubscription handles the subscription view itself; otherwise
        /// the local drawer is shown.
        /// </summary>
        private async void ShowSubscriptionDrawer()
        {
            if (OnViewSubscription.HasDelegate)
            {
                await OnViewSubscription.InvokeAsync();
            }
            else
            {
                subscriptionRef.ShowDrawer(false);
            }
        }
        /// <summary>
        /// The order is: hide the nav, light the system navigation bar while keeping full screen,
        /// pause video, record the post and count for the panel, and only then ask JS to open the
        /// off-canvas.
        /// </summary>
        private async void ShowLikes(Guid PostId, int NumberOfLikes)
        {
            await ToggleNav.InvokeAsync("voting-nav-bar-none");

            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
            {
                NavigationBarColor = NavigationBarColorUpdate.Light,
                MaintainFullScreenStatus = true
            }));

            WeakReferenceMessenger.Default.Send(new PlayPauseVideoMessage(true));

            PostLikesId = PostId;
            NumberOfLikesDisplay = NumberOfLikes;
            showLikes = true;
            await module.InvokeVoidAsync("showLikes", showCanvasButtonRef);
        }
        /// <summary>
        /// Sends false, the opposite of the pause message sent when panels and drawers open.
        /// </summary>
        private async Task OnVideoResume()
        {
            WeakReferenceMessenger.Default.Send(new PlayPauseVideoMessage(false));
        }

        /// <summary>
        /// Index of the visible slide, written by JS through SetCurrentIndex after a swipe.
        /// </summary>
        private int currentIndex;
        [JSInvokable]
        public async Task SetCurrentIndex(int currentIndex)
        {
            this.currentIndex = currentIndex;
            StateHasChanged();
        }

        /// <summary>
        /// Undoes ShowLikes: restores the nav, darkens the navigation bar and clears the selected
        /// post and count, then re-renders, since a call from JS does not trigger a render by
        /// itself.
        /// </summary>
        [JSInvokable]
        public async Task ResetLikes()
        {
            await ToggleNav.InvokeAsync("voting-nav-bar");

            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
            {
                NavigationBarColor = NavigationBarColorUpdate.Dark,
                MaintainFullScreenStatus = true
            }));

            PostLikesId = Guid.Empty;
            NumberOfLikesDisplay = 0;
            showLikes = false;
            StateHasChanged();
        }
        /// <summary>
        /// Only asks JS to close the panel through its close button; the state itself is cleared
        /// later in ResetComments.
        /// </summary>
        private async Task CloseComments()
        {
            await module.InvokeVoidAsync("closeComments", closeCommentsCanvasButtonRef);
        }
        private async Task CloseLikes()
        {
            await module.InvokeVoidAsync("closeLikes", closeCanvasButtonRef);
        }
        /// <summary>
        /// Only updates the main feed cache entry for the signed-in profile; nothing in this method
        /// calls the API.
        /// </summary>
        private void LikeUnlikePost(Guid PostId, bool newIsLiked)
        {
            mainFeedCache.UpdateLike(userProvider.ProfileId, PostId, newIsLiked);
        }

        /// <summary>
        /// Follows the same steps as ShowLikes and also keeps the post owner's username for the
        /// comments panel.
        /// </summary>
        private async void ShowComments(Guid PostId, int NumberOfComments, string Username)
        {
            await ToggleNav.InvokeAsync("voting-nav-bar-none");

            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
            {
                NavigationBarColor = NavigationBarColorUpdate.Light,
                MaintainFullScreenStatus = true
            }));

            WeakReferenceMessenger.Default.Send(new PlayPauseVideoMessage(true));

            PostCommentsId = PostId;
            NumberOfCommentsDisplay = NumberOfComments;
            PostCommentUsername = Username;
            showComments = true;
            await module.InvokeVoidAsync("showComments", showCommentsCanvasButtonRef);
        }

        /// <summary>
        /// Stores which comment to delete, and whether it is a reply with its parent, before
        /// showing the prompt, because the choice arrives later in CommentPromptCallback.
        /// </summary>
        private async void ShowDeleteCommentPrompt(Guid CommentId, bool isReply, Guid? ParentCommentId)
        {
            promptShown = true;
            CommentToDelete = CommentId;
            CommentToDeleteIsReply = isReply;
            CommentToDeleteParentCommentId = ParentCommentId;

            // The title and both buttons come from localized resources; empty sub-texts mean no
            // second line under any entry.
            PromptMenuOptionTexts = new List<String>() { Localizer["MainFeed.DeleteCommentTitle"], Localizer["MainFeed.Delete"], Localizer["MainFeed.Cancel"]};
            PromptMenuSubOptionTexts = new List<String>() { "", "", "" };
            PromptEvents = new List<String>() { "None", "DeleteComment", "CloseDeletePrompt" };
            PromptColors = new List<String>() { "contrast fw-600", "red fw-600", "contrast" };
            StateHasChanged();

            centralPrompt.ShowPrompt();
        }

        /// <summary>
        /// The comment is removed from the Comments component first, then deleted through the
        /// comment or reply endpoint depending on CommentToDeleteIsReply.
        /// </summary>
        private async Task DeleteComment()
        {
            await commentsRef.RemoveCommentFromList(CommentToDelete, CommentToDeleteIsReply, CommentToDeleteParentCommentId);
            var _ = CommentToDelete;
            if (CommentToDelete != Guid.Empty)
            {
                if (!CommentToDeleteIsReply)
                {
                    var result = await fanAPI.DeleteCommentAsync(CommentToDelete);
                    if (result.IsSuccess)
                    {
                        // The panel count, the post's CommentsCount and the cache change together,
                        // and only on success: for example 12 becomes 11 in all three.
                        NumberOfCommentsDisplay--;
                        Posts.Where(p => p.Id == PostCommentsId).First().CommentsCount--;
                        mainFeedCache.UpdateCommentCount(userProvider.ProfileId, PostCommentsId, -1);

                        StateHasChanged();
                    }
                }            
                else
                {
                    var result = await fanAPI.DeleteReplyAsync(CommentToDelete);
                    if (result.IsSuccess)
                    {
                        NumberOfCommentsDisplay--;
                        Posts.Where(p => p.Id == PostCommentsId).First().CommentsCount--;
                        mainFeedCache.UpdateCommentCount(userProvider.ProfileId, PostCommentsId, -1);

                        StateHasChanged();
                    }
                }

                
            }
        }

        /// <summary>
        /// Clears promptShown for every event; only "DeleteComment" does more, while
        /// "CloseDeletePrompt" and "None" just close.
        /// </summary>
        private async void CommentPromptCallback(string eventName)
        {
            promptShown = false;
            StateHasChanged();

            if (eventName == "DeleteComment")
            {
                await DeleteComment();
            }
        }

        /// <summary>
        /// Mirror of the decrement in DeleteComment: the panel count, the post and the cache each
        /// go up by 1 for the post whose comments are open.
        /// </summary>
        private void IncreaseCommentCount()
        {
            NumberOfCommentsDisplay++;
            Posts.Where(p => p.Id == PostCommentsId).First().CommentsCount++;
            mainFeedCache.UpdateCommentCount(userProvider.ProfileId, PostCommentsId, 1);
        }

        /// <summary>
        /// Undoes ShowComments once JS reports that the panel has closed; the username is reset to
        /// an empty string, not null.
        /// </summary>
        [JSInvokable]
        public async Task ResetComments()
        {
            await ToggleNav.InvokeAsync("voting-nav-bar");

            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
            {
                NavigationBarColor = NavigationBarColorUpdate.Dark,
                MaintainFullScreenStatus = true
            }));

            PostCommentsId = Guid.Empty;
            NumberOfCommentsDisplay = 0;
            PostCommentUsername = "";
            showComments = false;
            StateHasChanged();
        }

        /// <summary>
        /// The title is the localized "UnfollowFor" format filled with the username, and a
        /// localized line is shown under it.
        /// </summary>
        private async void ShowUnfollowUserPrompt(Guid ProfileId, string Username)
        {
            promptShown = true;
            ProfileIdToUnfollow = ProfileId;
            ProfileUsernameToUnfollow = Username;

            PromptMenuOptionTexts = new List<String>() { String.Format(Localizer["MainFeed.UnfollowFor"], Username), Localizer["MainFeed.Unfollow"], Localizer["MainFeed.Cancel"] };
            PromptMenuSubOptionTexts = new List<String>() { Localizer["MainFeed.YouFromFollowers"], "", "" };
            PromptEvents = new List<String>() { "None", "UnfollowUser", "CloseUnfollowPrompt" };
            PromptColors = new List<String>() { "contrast fw-600", "fw-600 color-primary", "contrast" };
            StateHasChanged();

            centralPrompt.ShowPrompt();
        }
        /// <summary>
        /// Same layout as the unfollow prompt, with the mute texts and the "MuteUser" event.
        /// </summary>
        private async void ShowMuteUserPrompt(Guid ProfileId, string Username)
        {
            promptShown = true;
            ProfileIdToUnfollow = ProfileId;
            ProfileUsernameToUnfollow = Username;

            PromptMenuOptionTexts = new List<String>() { String.Format(Localizer["MainFeed.MuteFor"], Username), Localizer["MainFeed.Mute"], Localizer["MainFeed.Cancel"] };
            PromptMenuSubOptionTexts = new List<String>() { String.Format(Localizer["MainFeed.MuteAlert"], Username), "", "" };
            PromptEvents = new List<String>() { "None", "MuteUser", "CloseMutePrompt" };
            PromptColors = new List<String>() { "contrast fw-600", "fw-600 color-primary", "contrast" };
            StateHasChanged();

            centralPrompt.ShowPrompt();
        }

        /// <summary>
        /// The drawer's properties are set and rendered before ShowDrawer, so the drawer opens with
        /// this post's content and price. PriceInMilz is passed on unchanged.
        /// </summary>
        private async void ShowPurchaseDrawer(Guid PostId, Guid ContentId, string ProfilePicture, int PriceInMilz, bool is24Hours)
        {
            WeakReferenceMessenger.Default.Send(new PlayPauseVideoMessage(true));

            postPurchaseRef.PostId = PostId;
            postPurchaseRef.ContentId = ContentId;
            postPurchaseRef.ProfilePicture = ProfilePicture;
            postPurchaseRef.PriceInMilz = PriceInMilz;
            postPurchaseRef.Is24Hours = is24Hours;

            StateHasChanged();

            postPurchaseRef.ShowDrawer(false);
        }
        /// <summary>
        /// Records the post and profile for the report view, then lets it set up its own status and
        /// navigation bars.
        /// </summary>
        private void ShowReport(Guid PostId, Guid ProfileId)
        {
            reportPostId = PostId;
            reportProfileId = ProfileId;
            showReport = true;
            reportRef.InitializeStatusAndNavBars();
        }

        /// <summary>
        /// The choice depends on who owns the post. The signed-in user's own post opens the gifters
        /// panel in the same way as likes and comments, while another user's post opens the gifting
        /// drawer for sending a gift. Video is paused in both cases.
        /// </summary>
        private async Task ViewGiftingDrawer(Guid PostId, Guid ProfileId, string username, int NumberOfGifts)
        {
            WeakReferenceMessenger.Default.Send(new PlayPauseVideoMessage(true));
            
            giftPostId = PostId;
            giftProfileId = ProfileId;
            giftUsername = username;
            NumberOfGiftsDisplay = NumberOfGifts;
            if (giftProfileId == userProvider.ProfileId)
            {
                await ToggleNav.InvokeAsync("voting-nav-bar-none");

                WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
                {
                    NavigationBarColor = NavigationBarColorUpdate.Light,
                    MaintainFullScreenStatus = true
                }));

                showGifters = true;
                await module.InvokeVoidAsync("showGifters", showGiftersCanvasButtonRef);
            }
            else
            {
                giftingDrawerRef.ShowOffCanvas(false);
            }
            

            
        }
        /// <summary>
        /// As with comments, this only closes the panel; ResetGifts clears the state.
        /// </summary>
        private async Task CloseGifters()
        {
            await module.InvokeVoidAsync("closeGifters", closeGiftersCanvasButtonRef);
        }

        /// <summary>
        /// Clears the gift target fields and the panel flag; NumberOfGiftsDisplay keeps its last
        /// value until the next ViewGiftingDrawer.
        /// </summary>
        [JSInvokable]
        public async Task ResetGifts()
        {
            await ToggleNav.InvokeAsync("voting-nav-bar");

            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
            {
                NavigationBarColor = NavigationBarColorUpdate.Dark,
                MaintainFullScreenStatus = true
            }));

            giftPostId = Guid.Empty;
            giftProfileId = Guid.Empty;
            giftUsername = "";
            showGifters = false;
            StateHasChanged();
        }

        /// <summary>
        /// The API call toggles the follow. On success every loaded post by that profile gets the
        /// new IsFollowing, and the main feed cache is updated. A thrown exception shows a red
        /// alert, while a result without success changes nothing and shows nothing.
        /// </summary>
        private async void FollowUnfollowUser(Guid ProfileIdToFollow, bool newIsFollowing)
        {
            try
            {
                var result = await fanAPI.FollowUnFollowAsync(ProfileIdToFollow);

                if (result.IsSuccess)
                {
                    if (Posts != null)
                    {
                        Posts.Where(post => post.ProfileId == ProfileIdToFollow).ToList().ForEach(p =>
                        {
                            p.IsFollowing = newIsFollowing;
                        });
                    }
                    mainFeedCache.UpdateFollowingStatus(userProvider.ProfileId, ProfileId, newIsFollowing);
                    StateHasChanged();
                }
            }
            catch (Exception)
            {
                WeakReferenceMessenger.Default.Send(new Components.Alert.ShowAlertMessage(new Components.Alert.AlertObject
                {
                    AlertMessage = Localizer["Alert.CouldntFollow"],
                    IconToShow = Components.Alert.Icon.Close,
                    IsRedBackground = true
                }));
            }
        }

        /// <summary>
        /// Unlocks the post's first content and sets its URL, then re-renders so the new markup
        /// exists before JS loads the image into the slide at the same index. Video content gets no
        /// JS call here.
        /// </summary>
        private async Task RevealContent(Guid PostId, int FeedSource, string? ContentUrl)
        {
            var index = Posts.FindIndex(post => post.Id == PostId);
            Posts[index].Contents[0].IsLocked = false;
            Posts[index].Contents[0].ContentURL = ContentUrl;
            StateHasChanged();
            if (Posts[index].Contents[0].ContentType == ContentType.Image)
            {
                await module.InvokeVoidAsync("loadImage", swiperElementRef, index);
            }
        }

        /// <summary>
        /// Records the transaction for the success view, increments GiftsReceived on the gifted
        /// post and sets up the success view's bars.
        /// </summary>
        private async Task OnSendSuccessfully(Guid receivedTransactionId)
        {
            TransactionId = receivedTransactionId;
            SendSuccessfully = true;
            Posts.Where(p => p.Id == giftPostId).First().GiftsReceived++;
            await giftedSucessfullyRef.InitializeStatusAndNavBars();
        }
        /// <summary>
        /// Hides the success view and resumes the video paused by ViewGiftingDrawer.
        /// </summary>
        private async Task BackFromSendSuccessfully()
        {
            SendSuccessfully = false;
            WeakReferenceMessenger.Default.Send(new PlayPauseVideoMessage(false));
        }
        /// <summary>
        /// Unsubscribes from the back button first so no press reaches this page afterwards. The
        /// module's DisposeAsync is started but not awaited, since Dispose is synchronous.
        /// </summary>
        public void Dispose()
        {
            historyState.BackButtonPressed -= HandleNativeBack;

            if (module != null) module?.DisposeAsync();
            if (objRef != null) objRef.Dispose();
        }
    }
}
