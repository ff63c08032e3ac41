/*
 * Blazor page for the first account-deletion screen, shown only to authorized users. On
 * initialization it sends a status-bar and navigation-bar styling message through the default
 * weak-reference messenger, then asks the cascaded navigation toggle to show "none". Its two
 * navigation handlers share the injected HistoryState stack: going forward pushes this page's
 * path, and going back pops the path an earlier page pushed.
 */
using CommunityToolkit.Mvvm.Messaging;
using Renvalin.FanGateway.Contracts;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Resources;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using System;
using System.Threading.Tasks;

namespace Renvalin.Pages.Maui.DeleteAccount;

[Authorize]
public partial class DeleteAccount : ComponentBase
{
    #region Cascading parameters
    [CascadingParameter] protected EventCallback<bool> ToggleLoading { get; set; }
    [CascadingParameter] protected EventCallback<string> ToggleNav { get; set; }
    #endregion

    [Inject] private UserProvider userProvider { get; set; } = null!;
    [Inject] private IStringLocalizer<Texts> Localizer { get; set; } = null!;
    [Inject] IFanAPI fanAPI { get; set; } = null!;
    [Inject] private NavigationManager Navigation { get; set; } = null!;

    [Inject] private HistoryState historyState { get; set; } = default!;

    protected override async Task OnInitializedAsync()
    {
        InitializeStatusAndNavBars();
        // The cascaded callback receives "none"; what that hides is decided by the parent that
        // supplies it.
        await ToggleNav.InvokeAsync("none");
    }

    private void InitializeStatusAndNavBars()
    {
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate() { StatusBarColor = StatusBarColorUpdate.BlackOverlay, StatusBarStyle = StatusBarStyleUpdate.LightContent, NavigationBarColor = NavigationBarColorUpdate.BlackOverlay, RestoreStatusBarHeight = true, RestoreNavigationbarHeight = true }));
    }

    private void GoToDeleteForm()
    {
        // Records this page's base-relative path before leaving, so a later PopPage can return
        // here.
        historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
        // replace is true, so the browser history entry is overwritten; returning relies on
        // HistoryState rather than browser back.
        Navigation.NavigateTo("/delete-account-form", false, true);
    }

    private void GoBack()
    {
        // Navigates to the most recently pushed path, which the page that opened this one must
        // have pushed.
        Navigation.NavigateTo(historyState.PopPage(), false, true);
    }
}
