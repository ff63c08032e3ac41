namespace Renvalin.Shared;

/// <summary>
/// Sizes of the system bars and the colours they have now, read from the host. Sizes are in the
/// units the pages use for padding (CSS pixels).
/// </summary>
public interface IDeviceStatusBarService
{
    double GetSafeAreaTop();
    double GetSafeAreaBottom();
    double GetStatusBarSize();
    StatusBarColorUpdate GetCurrentStatusBarColor();
    NavigationBarColorUpdate GetCurrentNavigationBarColor();
}
