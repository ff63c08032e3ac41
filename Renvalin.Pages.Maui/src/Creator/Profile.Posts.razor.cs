/*
 * Filters a creator profile's post lists, follows links and profiles, tracks background uploads
 * and toggles a grid view behind a timed two-tap button. Each post tab has a full list, a
 * displayed list and a current filter. Its filter method rebuilds the displayed list only when the
 * filter changes. Upload messages patch progress and status on the matching post in place. A
 * finished upload refetches the profile with the ids of transfers still pending. Navigation pushes
 * the current relative path onto historyState before leaving, and NavigateBack pops it.
 */
using AsyncAwaitBestPractices;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using Renvalin.Components.Alert;
using Renvalin.FanGateway.Contracts;
using Renvalin.Post.Shared;
using MyPostContentType = Renvalin.Post.Shared.ContentType;
using Renvalin.Services.PostService.Application.Contracts.Responses;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Posts;
using Renvalin.Shared.Refresh;
using Renvalin.Shared.Resources;
using Renvalin.Shared.Subscriptions;
using Renvalin.Shared.UserState.CreatorProfile;

namespace Renvalin.Pages.Maui.Creator;

public partial class Profile
{
	#region Injects

	[Inject] private ILogger<Profile> logger { get; set; }
	[Inject] private ITransferService transferService { get; set; }
	[Inject] private IMyDeviceInfo deviceInfo { get; set; }
	[Inject] private ISettingsProvider settingsProvider { get; set; }
	[Inject] private SubscriptionState subscriptionState { get; set; }
	[Inject] private CreatorProfileCache creatorProfileCache { get; set; }
	[Inject] private IStringLocalizer<Texts> Localizer { get; set; }
	[Inject] private IRefreshService refreshService { get; set; }
	[Inject] private ProfilePostsState profilePostsState { get; set; }
	[Inject] private IMySecureStorage secureStorage { get; set; }
	[Inject] private IConfiguration configuration { get; set; }
	[Inject] private UserProvider userProvider { get; set; }
	[Inject] private IJSRuntime JS { get; set; }
	/// <summary>
	/// Acts as a stack of base-relative paths: every navigation method here pushes before leaving,
	/// and NavigateBack pops to return.
	/// </summary>
	[Inject] private HistoryState historyState { get; set; }
	[Inject] private IFanAPI fanAPI { get; set; }
	[Inject] private NavigationManager Navigation { get; set; }
	[Inject] private IDeviceStatusBarService statusBarService { get; set; }

	#endregion Injects

	/// <summary>
	/// Navigate to Fan or Celebrity Profile Page
	/// </summary>
	private async void NavigateToProfile(bool IsCelebrity, Guid Id)
	{
		// Pushed before NavigateTo so that NavigateBack can pop this page's path and return here.
		historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
		// If Profile ID is that of the Current User, we need to navigate to the Current User's Profile page
		if (Id == userProvider.ProfileId)
		{
			// For the user's own profile the route follows the user's own role and ignores the
			// IsCelebrity argument. For example, IsCelebrity true for a fan's own id still leads
			// to /fan-profile-new.
			if (userProvider.IsCelebrity)
			{
				Navigation.NavigateTo("/creator-profile", false, false);
			}
			else
			{
				Navigation.NavigateTo("/fan-profile-new", false, false);
			}
		}
		else if (IsCelebrity)
		{
			// Other profiles get their id appended. The third argument false adds a new browser
			// history entry instead of replacing the current one.
			Navigation.NavigateTo($"creator-profile/{Id}", false, false);
		}
		else
		{
			Navigation.NavigateTo($"fan-profile-new/{Id}", false, false);
		}
	}

	/// <summary>
	/// Navigate to show all podcasts that this creator holds
	/// </summary>
	private void NavigateToAllPodcasts()
	{
		// Same push-then-navigate order as NavigateToProfile, so back navigation can return here.
		historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
		Navigation.NavigateTo("/all-podcasts", false, false);
	}

	/// <summary>
	/// Filter Posts
	/// </summary>
	/// <param name="filter">Filter type</param>
	private void FilterPosts(PostFilter filter)
	{
		// Reselecting the current filter is a no-op, so the list is not rebuilt and the swiper is
		// not flagged.
		if (postsToDisplayFilter != filter)
		{
			// Flags the swiper height for update, since the displayed list's length can change
			// with the filter.
			toUpdateSwiperHeight = true;
			postsToDisplay = new List<PostDto>();

			postsToDisplayFilter = filter;
			if (filter == PostFilter.All)
			{
				// ToList makes a new list, but its PostDto objects are the same ones held in
				// posts, so edits to an item show in both.
				postsToDisplay = posts.ToList();
			}
			else if (filter == PostFilter.Photos)
			{
				// Podcasts are excluded, and only the first content item decides the type: a post
				// whose first item is a photo and second a video counts only under Photos.
				postsToDisplay = posts.Where(post => (post.Type != PostType.Podcast) && post.Contents[0].ContentType == MyPostContentType.Photo).ToList();
			}
			else if (filter == PostFilter.Videos)
			{
				postsToDisplay = posts.Where(post => (post.Type != PostType.Podcast) && post.Contents[0].ContentType == MyPostContentType.Video).ToList();
			}
			else if (filter == PostFilter.Podcasts)
			{
				// Podcasts match on post type alone, whatever their contents hold.
				postsToDisplay = posts.Where(post => post.Type == PostType.Podcast).ToList();
			}

			StateHasChanged();
		}
	}

	/// <summary>
	/// Filter Exclusive Posts
	/// </summary>
	/// <param name="filter">Filter type</param>
	private void FilterExclusivePosts(PostFilter filter)
	{
		// Same scheme as FilterPosts, applied to exclusivePosts with its own filter field, so each
		// tab keeps its filter independently.
		if (exclusivePostsToDisplayFilter != filter)
		{
			toUpdateSwiperHeight = true;
			exclusivePostsToDisplay = new List<PostDto>();

			exclusivePostsToDisplayFilter = filter;

			if (filter == PostFilter.All)
			{
				exclusivePostsToDisplay = exclusivePosts.ToList();
			}
			else if (filter == PostFilter.Photos)
			{
				exclusivePostsToDisplay = exclusivePosts.Where(post => (post.Type != PostType.Podcast) && post.Contents[0].ContentType == MyPostContentType.Photo).ToList();
			}
			else if (filter == PostFilter.Videos)
			{
				exclusivePostsToDisplay = exclusivePosts.Where(post => (post.Type != PostType.Podcast) && post.Contents[0].ContentType == MyPostContentType.Video).ToList();
			}
			else if (filter == PostFilter.Podcasts)
			{
				// Podcast posts are chosen by post type, as in the other filter methods.
				exclusivePostsToDisplay = exclusivePosts.Where(post => post.Type == PostType.Podcast).ToList();
			}

			StateHasChanged();
		}
	}

	/// <summary>
	/// Filter pay2view Posts
	/// </summary>
	/// <param name="filter">Filter type</param>
	private void FilterPayToViewPosts(PostFilter filter)
	{
		// Same change-only rebuild as FilterPosts, over payToViewPosts and its own filter field.
		if (payToViewPostsToDisplayFilter != filter)
		{
			toUpdateSwiperHeight = true;
			payToViewPostsToDisplay = new List<PostDto>();

			payToViewPostsToDisplayFilter = filter;

			if (filter == PostFilter.All)
			{
				payToViewPostsToDisplay = payToViewPosts.ToList();
			}
			else if (filter == PostFilter.Photos)
			{
				payToViewPostsToDisplay = payToViewPosts.Where(post => (post.Type != PostType.Podcast) && post.Contents[0].ContentType == MyPostContentType.Photo).ToList();
			}
			else if (filter == PostFilter.Videos)
			{
				payToViewPostsToDisplay = payToViewPosts.Where(post => (post.Type != PostType.Podcast) && post.Contents[0].ContentType == MyPostContentType.Video).ToList();
			}
			else if (filter == PostFilter.Podcasts)
			{
				payToViewPostsToDisplay = payToViewPosts.Where(post => post.Type == PostType.Podcast).ToList();
			}

			StateHasChanged();
		}
	}

	/// <summary>
	/// Filter Subscribed Posts
	/// </summary>
	/// <param name="filter">Filter type</param>
	private void FilterSubscribedPosts(PostFilter filter)
	{
		// Same change-only rebuild as FilterPosts, over subscribedPosts and its own filter field.
		if (subscribedPostsToDisplayFilter != filter)
		{
			toUpdateSwiperHeight = true;
			subscribedPostsToDisplay = new List<PostDto>();

			subscribedPostsToDisplayFilter = filter;

			if (filter == PostFilter.All)
			{
				subscribedPostsToDisplay = subscribedPosts.ToList();
			}
			else if (filter == PostFilter.Photos)
			{
				subscribedPostsToDisplay = subscribedPosts.Where(post => (post.Type != PostType.Podcast) && post.Contents[0].ContentType == MyPostContentType.Photo).ToList();
			}
			else if (filter == PostFilter.Videos)
			{
				subscribedPostsToDisplay = subscribedPosts.Where(post => (post.Type != PostType.Podcast) && post.Contents[0].ContentType == MyPostContentType.Video).ToList();
			}
			else if (filter == PostFilter.Podcasts)
			{
				subscribedPostsToDisplay = subscribedPosts.Where(post => post.Type == PostType.Podcast).ToList();
			}

			StateHasChanged();
		}
	}

	/// <summary>
	/// Filter Purchased Posts
	/// </summary>
	/// <param name="filter">Filter type</param>
	private void FilterPurchasedPosts(PostFilter filter)
	{
		// Same change-only rebuild as FilterPosts, over purchasedPosts and its own filter field.
		if (purchasedPostsToDisplayFilter != filter)
		{
			toUpdateSwiperHeight = true;
			purchasedPostsToDisplay = new List<PostDto>();

			purchasedPostsToDisplayFilter = filter;

			if (filter == PostFilter.All)
			{
				purchasedPostsToDisplay = purchasedPosts.ToList();
			}
			else if (filter == PostFilter.Photos)
			{
				purchasedPostsToDisplay = purchasedPosts.Where(post => (post.Type != PostType.Podcast) && post.Contents[0].ContentType == MyPostContentType.Photo).ToList();
			}
			else if (filter == PostFilter.Videos)
			{
				purchasedPostsToDisplay = purchasedPosts.Where(post => (post.Type != PostType.Podcast) && post.Contents[0].ContentType == MyPostContentType.Video).ToList();
			}
			else if (filter == PostFilter.Podcasts)
			{
				purchasedPostsToDisplay = purchasedPosts.Where(post => post.Type == PostType.Podcast).ToList();
			}

			StateHasChanged();
		}
	}

	/// <summary>
	/// Listens for BackgroundUploadFinishedMessage
	/// </summary>
	/// <param name="recipient"></param>
	/// <param name="updateBackgroundUploadMessage"></param>
	/// <returns></returns>
	private async Task HandleBackgroundUploadFinished(object recipient, BackgroundUploadFinishedMessage updateBackgroundUploadMessage)
	{
		// A false Value leaves the page as it is.
		if (updateBackgroundUploadMessage.Value)
		{
			try
			{
				// If the profile is for the current user, update the profile posts
				if (ProfileId == userProvider.ProfileId || ProfileId is null)
				{
					var transfers = await transferService.GetTransfers();
					// Transfer keys are post ids, some with a -thumbnail suffix. Stripping the
					// suffix and calling Distinct collapses a post's media and thumbnail transfers
					// into one id: "X-thumbnail" and "X" give one Guid. A key that does not parse
					// makes Guid.Parse throw, and the surrounding catch absorbs it.
					var postIds = transfers.Select(a =>
					{
						return Guid.Parse(a.Key.Replace("-thumbnail", ""));
					}).Distinct().ToList();
					// The comma-joined ids of uploads still in transfer are passed along with the
					// profile request.
					var postIdsString = string.Join(",", postIds);
					// Marks the cache so the next load fetches again instead of serving the stored
					// profile.
					creatorProfileCache.TriggerFetchOnNextLoad();
					var profileResponse = await fanAPI.GetContentCreatorProfile(userProvider.ProfileId, postIdsString);
					if (profileResponse.IsSuccess)
					{
						accountAvailable = true;
						await FillProfile(profileResponse.Result, true);
					}
					else
					{
						// On a failed response the account is shown as unavailable and the swiper
						// must initialise again.
						accountAvailable = false;
						swiperInitialized = false;

						// InvokeAsync marshals the render onto the component's dispatcher, since
						// this handler is driven by a message.
						_ = InvokeAsync(StateHasChanged);
					}
				}
			}
			catch (Exception)
			{
			}
		}
	}

	/// <summary>
	/// Opens bottom menu, allows user to select which link to view
	/// </summary>
	private void ViewLinks()
	{
		// With exactly one link it is opened directly as index "0", and the menu is skipped.
		if (Links.Count == 1)
		{
			BottomMenuLinkCallback("0");
		}
		else
		{
			linksBottomMenu.ShowOffCanvas(false);
		}
	}

	/// <summary>
	/// Navigates to the user's selected link
	/// </summary>
	/// <param name="index"></param>
	private async void BottomMenuLinkCallback(string index)
	{
		string link;
		if (Links[Convert.ToInt32(index)].Url.StartsWith("https://") || Links[Convert.ToInt32(index)].Url.StartsWith("http://"))
		{
			link = Links[Convert.ToInt32(index)].Url;
		}
		else
		{
			link = "https://" + Links[Convert.ToInt32(index)].Url;
		}

		Navigation.NavigateTo(link, false, false);
	}

	/// <summary>
	/// Listens for BackgroundUploadProgressChangedMessage
	/// </summary>
	/// <param name="recipient"></param>
	/// <param name="updateBackgroundUploadProgressMessage"></param>
	private async Task HandleBackgroundProgressChange(object recipient, BackgroundUploadProgressChangedMessage updateBackgroundUploadProgressMessage)
	{
		// A message with a null Value is ignored.
		if (updateBackgroundUploadProgressMessage.Value != null)
		{
			// The update runs through InvokeAsync because upload progress messages can arrive off
			// the renderer's context.
			await InvokeAsync(() =>
			{
				// The -thumbnail suffix is stripped, so thumbnail progress updates the same post
				// as its main media.
				var postId = updateBackgroundUploadProgressMessage.Value.Id.Replace("-thumbnail", "");

				// Search order is postsToDisplay, then exclusivePosts, then payToViewPosts. The
				// first list holding the id is updated, and the method returns.
				var postIndex = postsToDisplay.FindIndex(a => a.Id == Guid.Parse(postId));
				if (postIndex != -1)
				{
					// A NaN Progress becomes 1 if IsCompleted and 0 otherwise; any other value is
					// used as is. For example, NaN with IsCompleted true gives 1.
					postsToDisplay[postIndex].UploadProgress = double.IsNaN(updateBackgroundUploadProgressMessage.Value.Progress) ? updateBackgroundUploadProgressMessage.Value.IsCompleted ? 1 : 0 : updateBackgroundUploadProgressMessage.Value.Progress;
					StateHasChanged();

					// If Progress == 1, we know that the post has completed uploading to PS, thus it should now have its status updated to transcoding
					if (updateBackgroundUploadProgressMessage.Value.Progress == 1 || updateBackgroundUploadProgressMessage.Value.IsCompleted)
					{
						// Reached when Progress is exactly 1 or the transfer reports completion.
						postsToDisplay[postIndex].Status = PostStatus.Stored;
					}

					// Returning here means a post found in this list is not looked up in the later
					// lists.
					return;
				}

				// exclusivePosts is the full list. Its items are shared with
				// exclusivePostsToDisplay when a filter method built that list, so the change
				// shows there too.
				postIndex = exclusivePosts.FindIndex(a => a.Id == Guid.Parse(postId));
				if (postIndex != -1)
				{
					exclusivePosts[postIndex].UploadProgress = double.IsNaN(updateBackgroundUploadProgressMessage.Value.Progress) ? updateBackgroundUploadProgressMessage.Value.IsCompleted ? 1 : 0 : updateBackgroundUploadProgressMessage.Value.Progress;
					StateHasChanged();

					// If Progress == 1, we know that the post has completed uploading to PS, thus it should now have its status updated to transcoding
					if (updateBackgroundUploadProgressMessage.Value.Progress == 1 || updateBackgroundUploadProgressMessage.Value.IsCompleted)
					{
						exclusivePosts[postIndex].Status = PostStatus.Stored;
					}

					return;
				}

				// Same update for pay-to-view posts, the last list checked. An id found in no list
				// changes nothing.
				postIndex = payToViewPosts.FindIndex(a => a.Id == Guid.Parse(postId));
				if (postIndex != -1)
				{
					payToViewPosts[postIndex].UploadProgress = double.IsNaN(updateBackgroundUploadProgressMessage.Value.Progress) ? updateBackgroundUploadProgressMessage.Value.IsCompleted ? 1 : 0 : updateBackgroundUploadProgressMessage.Value.Progress;
					StateHasChanged();

					// If Progress == 1, we know that the post has completed uploading to PS, thus it should now have its status updated to transcoding
					if (updateBackgroundUploadProgressMessage.Value.Progress == 1 || updateBackgroundUploadProgressMessage.Value.IsCompleted)
					{
						payToViewPosts[postIndex].Status = PostStatus.Stored;
					}

					return;
				}
			});
		}
	}

	/// <summary>
	/// Cancel the upload of a post
	/// </summary>
	private async Task CancelUpload()
	{
		// The loading indicator stays on for the whole cancellation. The finally block turns it
		// off on success, failure or exception.
		await ToggleLoading.InvokeAsync(true);
		try
		{
			// The transfer is cancelled before the post is deleted. postUploadToCancelId is read
			// with Value, so it must be set before this call.
			await transferService.CancelTransfer(postUploadToCancelId.ToString());
			// Remove post from database
			bool deletePostSuccess = false;
			// A null podcast flag is treated as a regular post and deleted through
			// DeletePostAsync.
			if (postUploadToCancelIsPodcast is not null && (bool)postUploadToCancelIsPodcast)
			{
				deletePostSuccess = (await fanAPI.DeleteEpisodeByIdAsync(postUploadToCancelId.Value)).IsSuccess;
			}
			else
			{
				deletePostSuccess = (await fanAPI.DeletePostAsync(postUploadToCancelId.Value)).IsSuccess;
			}

			if (deletePostSuccess)
			{
				// On a successful delete the cache is invalidated and the remaining transfer ids
				// are rebuilt, the same way HandleBackgroundUploadFinished builds them.
				creatorProfileCache.TriggerFetchOnNextLoad();
				var transfers = await transferService.GetTransfers();
				var postIds = transfers.Select(a =>
				{
					return Guid.Parse(a.Key.Replace("-thumbnail", ""));
				}).Distinct().ToList();
				var postIdsString = string.Join(",", postIds);

				// The fetch is not awaited, so loading is switched off before it finishes. Its
				// errors are only logged.
				creatorProfileCache.GetCreatorVotingProfile(userProvider.ProfileId, postIdsString).SafeFireAndForget(ex =>
				{
					logger.LogError(ex, "Error fetching creator voting profile");
				});
			}
		}
		catch (Exception)
		{
		}
		finally
		{
			await ToggleLoading.InvokeAsync(false);
		}
	}

	/// <summary>
	/// Used to navigate back to the previous page
	/// </summary>
	public async void NavigateBack()
	{
		// Pops the path pushed by the last navigation. The third argument true replaces the
		// current history entry instead of adding one.
		Navigation.NavigateTo(historyState.PopPage(), false, true);
	}

	/// <summary>
	/// Goes back
	/// </summary>
	public async void GoBack()
	{
		// Leaves back handling to the parent through the OnBack callback.
		await OnBack.InvokeAsync();
	}

	/// <summary>
	/// Handles the click of the unsubscribe button
	/// </summary>
	/// <returns></returns>
	public async Task Unsubscribe()
	{
		// Only local state is changed here; no API call is made. channelInfo.Subscription must not
		// be null.
		channelInfo.Subscription.AutoRenewal = false;
		autoRenewalSubscription = false;
	}

	/// <summary>
	/// Opens the gifting drawer
	/// </summary>
	/// <returns></returns>
	private async Task ShowGiftingDrawer()
	{
		// A parent that binds OnViewGiftingDrawer gets the profile's id and username. Otherwise
		// the component's own drawer opens.
		if (OnViewGiftingDrawer.HasDelegate)
		{
			await OnViewGiftingDrawer.InvokeAsync((profile.Id, profile.Username));
		}
		else
		{
			GiftingDrawerRef.ShowOffCanvas(false);
		}
	}

	/// <summary>
	/// Opens the bottom menu
	/// </summary>
	/// <returns></returns>
	private async Task ShowBottomMenuOption()
	{
		// Same pattern: a bound parent callback wins over the local bottom menu.
		if (OnViewOptionMenu.HasDelegate)
		{
			await OnViewOptionMenu.InvokeAsync();
		}
		else
		{
			bottomMenu.ShowOffCanvas(false);
		}
	}

	/// <summary>
	/// Shows an alert
	/// </summary>
	/// <param name="title"></param>
	/// <param name="message"></param>
	private void ShowAlert(string title, string message, Components.Alert.Icon icon)
	{
		// Sent through the default WeakReferenceMessenger, so whichever recipient is registered
		// for ShowAlertMessage displays it.
		WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject { AlertMessage = message, AlertTitle = title, IconToShow = icon }));
	}

	/// <summary>
	/// Update grid view button timer
	/// </summary>
	private async void UpdateGridViewTimeRemaining()
	{
		try
		{
			// Rounding up keeps the button visible for any fraction of time left. For example, 0.2
			// s gives 1 and the button shows, while 0 hides it.
			var timeRemaining = gridViewButtonLimiter.GetRemainingTime();
			var remainingSeconds = Math.Ceiling(timeRemaining.TotalSeconds);
			// Raised by the limiter's event, so the state change and render are marshalled through
			// InvokeAsync.
			await InvokeAsync(() =>
			{
				if (remainingSeconds <= 0)
				{
					showGridViewButton = false;
				}
				else
				{
					showGridViewButton = true;
				}

				StateHasChanged();
			});
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Switch to grid view if the option is selected
	/// </summary>
	private async void OnSwitchViewClick()
	{
		// Two taps confirm the switch. The first tap arms a 5-second limiter and shows the button.
		// A second tap while it is shown flips the view, resets to tab 0 and disposes the limiter.
		if (showGridViewButton)
		{
			showCreatorProfile = !showCreatorProfile;
			ChangeTab(0);
			toUpdateSwiper = true;

			// Dispose
			gridViewButtonLimiter.Dispose();
		}
		else
		{
			// Start Timer
			gridViewButtonLimiter = new RateLimiter(TimeSpan.FromSeconds(5));
			gridViewButtonLimiter.OnRemainingTimeChanged += UpdateGridViewTimeRemaining;

			// The limiter's OnRemainingTimeChanged event then drives UpdateGridViewTimeRemaining,
			// which hides the button once no time remains.
			gridViewButtonLimiter.CanClick();
		}

		// Toggle Grid View
		showGridViewButton = !showGridViewButton;
		// The flag flips after either branch: false becomes true when arming, and true becomes
		// false after switching.
		StateHasChanged();
	}
}
