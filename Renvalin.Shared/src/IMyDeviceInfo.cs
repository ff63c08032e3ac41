using System.Threading.Tasks;

namespace Renvalin.Shared;

/// <summary>
/// What the host tells about the device it runs on, and the few device settings the pages change.
/// </summary>
public interface IMyDeviceInfo
{
    bool IsAndroid { get; }
    bool IsiOS { get; }
    string DeviceId { get; }
    bool KeepScreenOn { get; }

    void ChangeKeepScreenOn(bool keepScreenOn);
    void SetDeviceOrientation(bool isPortrait);
    void SetAllowBackwardForwardNavigationGesture(bool allow);
    Task LaunchStore();
    void ShowAppSettings();
}
