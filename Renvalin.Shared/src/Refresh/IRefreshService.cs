namespace Renvalin.Shared.Refresh;

/// <summary>
/// The host's pull-to-refresh. A pull sends a TriggerRefreshMessage; the page then calls
/// FinishRefresh (or DisableAndFinishRefresh) when its reload is done.
/// </summary>
public interface IRefreshService
{
    void EnableRefresh();
    void DisableRefresh();
    void FinishRefresh();
    void DisableAndFinishRefresh();
    bool IsRefreshing();
    void TriggerRefresh();
}
