/*
 * Blazor page for signed-in users that shows a profile picture on its own screen. On
 * initialization it subscribes to native back-button presses, asks the layout to hide its nav bar,
 * sends a status-bar update message and reads the top safe-area inset for header padding. Back and
 * share actions go to the parent's callbacks, and Dispose removes the back-button subscription.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Resources;
using System.Globalization;

namespace Renvalin.Pages.Maui.MyProfile;

[Route("/full-profile-picture")]
[Authorize]
public partial class FullProfilePicture : IDisposable
{
	#region Dependency Injection
	[Inject]
	private IDeviceStatusBarService statusBarService { get; set; }
	[Inject]
	private HistoryState historyState { get; set; }
	[Inject]
	private IStringLocalizer<Texts> Localizer { get; set; }
    [Inject]
    private NavigationManager Navigation { get; set; }
    #endregion Dependency Injection

    #region Variables
    private double headerTopPadding;
    /// <summary>
    /// Resolves to "ar" when the default thread UI culture's name starts with "ar" (for example
    /// "ar-EG"), or, if no default is set, when the current UI culture's does; otherwise "en".
    /// </summary>
    private string language = (CultureInfo.DefaultThreadCurrentUICulture == null && CultureInfo.CurrentUICulture.Name.StartsWith("ar")) || (CultureInfo.DefaultThreadCurrentUICulture != null && CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar")) ? "ar" : "en";
    #endregion Variables

    #region Cascading Parameters
    [CascadingParameter]
    protected EventCallback<string> ToggleNav { get; set; }

    [CascadingParameter]
    protected EventCallback<bool> ToggleLoading { get; set; }
    #endregion Cascading Parameters

    #region Parameters

    [Parameter]
    public EventCallback OnBack { get; set; }

    [Parameter]
    public EventCallback OnShareProfile { get; set; }

    [Parameter]
    public string ProfilePicture { get; set; }
    #endregion Parameters
    protected override async Task OnInitializedAsync()
    {
        // Dispose removes this handler, so the history state stops calling into this page once it
        // is disposed.
        historyState.BackButtonPressed += HandleNativeBack;
		await InitializeStatusAndNavBars();
    }

    private async Task InitializeStatusAndNavBars()
    {
		await ToggleNav.InvokeAsync("voting-nav-bar-none");
		WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new()
		{
			StatusBarColor = StatusBarColorUpdate.White,
			StatusBarStyle = StatusBarStyleUpdate.Dark,
			StatusBarHeight = 0,
            NavigationBarHeight = 0,
			NavigationBarColor = NavigationBarColorUpdate.Default,
            MaintainFullScreenStatus = true
        }));

		headerTopPadding = statusBarService.GetSafeAreaTop();
	}

	private async void ShareProfile()
	{
		await OnShareProfile.InvokeAsync();
	}
    public async void HandleNativeBack(object sender, BackButtonEventArgs e)
    {
        // Only acts if no earlier handler has taken the press, and sets the flag before awaiting
        // so later handlers see it as handled.
        if (!e.ButtonPressHandled)
        {
            e.ButtonPressHandled = true;
            await GoBack();
        }
    }
    private async Task GoBack()
    {
        await OnBack.InvokeAsync();
    }

    public void Dispose()
    {
        historyState.BackButtonPressed -= HandleNativeBack;
    }
}
