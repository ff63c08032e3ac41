using CommunityToolkit.Mvvm.Messaging;
using Renvalin.Shared;

namespace Renvalin.App.Platform;

/// <summary>
/// A browser has no status or navigation bar and no safe-area insets: the sizes are zero and the
/// colours are the last ones the pages asked for.
/// </summary>
public class BrowserStatusBarService : IDeviceStatusBarService
{
    private StatusBarColorUpdate statusBarColor;
    private NavigationBarColorUpdate navigationBarColor;

    public BrowserStatusBarService()
    {
        WeakReferenceMessenger.Default.Register<UpdateStatusBarMessage>(this, (_, message) =>
        {
            statusBarColor = message.Value.StatusBarColor ?? statusBarColor;
            navigationBarColor = message.Value.NavigationBarColor ?? navigationBarColor;
        });
    }

    public double GetSafeAreaTop() => 0;
    public double GetSafeAreaBottom() => 0;
    public double GetStatusBarSize() => 0;
    public StatusBarColorUpdate GetCurrentStatusBarColor() => statusBarColor;
    public NavigationBarColorUpdate GetCurrentNavigationBarColor() => navigationBarColor;
}
