/*
 * Blazor page at /notifications that fetches the user's notifications from the fan API, keeps them
 * grouped by key, and reports the unread count to a parent through OnNotificationsLoaded. On init
 * it can send a status and navigation bar update, then starts LoadNotifications without awaiting
 * it. Whether the fetch succeeds, fails or throws, Loading ends false and a re-render is
 * requested. Choosing a notification broadcasts it on the weak-reference messenger. Going back
 * uses the parent's callback if one is bound, else the page popped from the history state.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Localization;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Resources;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.SMNotifications.Responses;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AsyncAwaitBestPractices;
using System;

namespace Renvalin.Pages.Maui.Notifications;

[Authorize]
[Route("/notifications")]
public partial class Notifications
{
	public Dictionary<string, List<NotificationDto>> NotificationsList;

	[Inject]
	private ILogger<Notifications> logger { get; set; }

	[Inject]
	private IStringLocalizer<Texts> Localizer { get; set; }

	[Inject]
	private IFanAPI fanAPI { get; set; }

	[Inject]
	private HistoryState historyState { get; set; }

	[Inject]
	private NavigationManager Navigation { get; set; }

	[Parameter]
	public bool UpdateStatusAndNavBarsOnInit { get; set; } = true;

	public bool Loading { get; set; } = true;

	protected override async Task OnInitializedAsync()
	{		
		if (UpdateStatusAndNavBarsOnInit)
		{
			InitializeStatusAndNavBars();
		}

		// Not awaited, so the first render happens with Loading still true; any exception that
		// escapes is only logged.
		LoadNotifications().SafeFireAndForget(ex => logger.LogError(ex, "Failed to load notifications"));		
	}

	public void InitializeStatusAndNavBars()
	{
		WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
		{
			StatusBarColor = StatusBarColorUpdate.TransparentWithBlackGlyphs,
			StatusBarStyle = StatusBarStyleUpdate.ShowWithSafeAreaMargins,
			NavigationBarColor = NavigationBarColorUpdate.Transparent,
			RestoreNavigationbarHeight = true,
			RestoreStatusBarHeight = true,
			MaintainFullScreenStatus = true
		}));
	}

	public async ValueTask LoadNotifications()
	{
		try
		{
			var response = await fanAPI.GetUserNotificationsAsync();
			if (response.IsSuccess)
			{
				NotificationsList = response.Result;
				// Unread items are counted across every group, e.g. groups holding 2 and 1 unread
				// give 3; a null result reports 0.
				await OnNotificationsLoaded.InvokeAsync(NotificationsList?.Values.Sum(list => list.Count(item => !item.IsRead)) ?? 0);
			}
			// An unsuccessful response leaves NotificationsList as it was and skips the callback,
			// but loading still ends.
			Loading = false;
			// Runs after the unawaited start in OnInitializedAsync, so the re-render is requested
			// through InvokeAsync.
			await InvokeAsync(StateHasChanged);
		}		
		catch (Exception ex)
		{
			Loading = false;
			logger.LogError(ex, "Failed to load notifications");
			await InvokeAsync(StateHasChanged);
		}
	}

	private async void GoBack()
	{
		if (OnNavigateBack.HasDelegate)
		{
			await OnNavigateBack.InvokeAsync();
		}
		else
		{
            Navigation.NavigateTo(historyState.PopPage());
        }
	}

	private void ViewNotification(Renvalin.FanGateway.Contracts.SMNotifications.Responses.NotificationDto notification)
	{
		WeakReferenceMessenger.Default.Send(notification);
	}

	private string FormatDateTime(DateTime dateTime)
	{
		// The timestamp is read as UTC; 90 minutes ago gives TotalHours 1.5 and "1h", 10 days ago
		// gives "1w", and a future time gives negative minutes such as "-5m".
		var timeDifference = DateTime.UtcNow - dateTime;

		if (timeDifference.TotalMinutes < 60)
			return $"{(int)timeDifference.TotalMinutes}m";
		if (timeDifference.TotalHours < 24)
			return $"{(int)timeDifference.TotalHours}h";
		if (timeDifference.TotalDays < 7)
			return $"{(int)timeDifference.TotalDays}d";

		return $"{(int)(timeDifference.TotalDays / 7)}w";
	}

	public async Task ClearNotifications()
	{
		await fanAPI.ClearNotificationsAsync();
		// Reports zero unread without reloading or emptying NotificationsList.
		await OnNotificationsLoaded.InvokeAsync(0);
	}

	[Parameter]
	public EventCallback OnNavigateBack { get; set; }

	[Parameter]
	public EventCallback<int> OnNotificationsLoaded { get; set; }
}
