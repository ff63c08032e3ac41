using CommunityToolkit.Mvvm.Messaging;
using Renvalin.Shared.Refresh;

namespace Renvalin.App.Platform;

/// <summary>
/// Pull-to-refresh as the phone host ran it: enabled or not, refreshing or not; a refresh asks
/// the pages to reload through TriggerRefreshMessage.
/// </summary>
public class BrowserRefreshService : IRefreshService
{
    private bool enabled;
    private bool refreshing;

    public void EnableRefresh() => enabled = true;
    public void DisableRefresh() => enabled = false;
    public void FinishRefresh() => refreshing = false;

    public void DisableAndFinishRefresh()
    {
        enabled = false;
        refreshing = false;
    }

    public bool IsRefreshing() => refreshing;

    public void TriggerRefresh()
    {
        if (!enabled)
            return;
        refreshing = true;
        WeakReferenceMessenger.Default.Send(new TriggerRefreshMessage(true));
    }
}
