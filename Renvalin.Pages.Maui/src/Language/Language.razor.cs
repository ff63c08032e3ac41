/*
 * Shows the language page, applies the user's choice of UI culture and keeps it across restarts.
 * On load it sends a status bar and navigation bar styling message and records the culture in
 * effect. SetLanguage sets the process-wide default UI culture and saves the culture name under
 * "language" in secure storage. It then broadcasts an UpdateLocalizationMessage and reloads the
 * current route so the text is rendered again in the new culture.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.Components;
using Renvalin.Shared;
using Microsoft.Extensions.Localization;
using Microsoft.AspNetCore.Authorization;
using System.Globalization;
using System.Threading.Tasks;
using System;
using Renvalin.Shared.History;
using Renvalin.Shared.Resources;

namespace Renvalin.Pages.Maui.Language;

[Route("/language")]
public partial class Language : ComponentBase
{
    [Inject] private IMySecureStorage secureStorage { get; set; }
    [Inject] private IStringLocalizer<Texts> Localizer { get; set; }
    [Inject] private NavigationManager Navigation { get; set; }
    [Inject] private HistoryState historyState { get; set; }

    private CultureInfo currentCulture;

    protected override async Task OnInitializedAsync()
    {
        InitializeStatusAndNavBars();

        // DefaultThreadCurrentUICulture stays null until some code assigns it, so the current
        // thread's UI culture is used as the fallback.
        if (CultureInfo.DefaultThreadCurrentUICulture != null)
        {
            currentCulture = CultureInfo.DefaultThreadCurrentUICulture;
        }
        else
        {
            currentCulture = CultureInfo.CurrentUICulture;
        }
    }

    private void InitializeStatusAndNavBars()
    {
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            StatusBarColor = StatusBarColorUpdate.Black,
            StatusBarStyle = StatusBarStyleUpdate.LightContent,
            RestoreNavigationbarHeight = true,
            RestoreStatusBarHeight = true,
            NavigationBarColor = NavigationBarColorUpdate.Black,
        }));
    }

    /// <summary>
    /// Being async void, callers cannot await this method, and new CultureInfo throws
    /// CultureNotFoundException for a name it does not recognise.
    /// </summary>
    public async void SetLanguage(string culture)
    {
        CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo(culture);
        currentCulture = CultureInfo.DefaultThreadCurrentUICulture;

        await secureStorage.SetAsync("language", culture);
        WeakReferenceMessenger.Default.Send(new UpdateLocalizationMessage(true));

        // Navigating to the current relative path with replace: true renders the page again under
        // the new culture without adding a history entry.
        Navigation.NavigateTo(Navigation.ToBaseRelativePath(Navigation.Uri), forceLoad: false, replace: true);
    }

    /// <summary>
    /// The target is whatever HistoryState.PopPage returns.
    /// </summary>
    public void GoBack() => Navigation.NavigateTo(historyState.PopPage(), forceLoad: false, replace: false);
}
