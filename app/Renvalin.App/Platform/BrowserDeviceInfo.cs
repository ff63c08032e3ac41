using Renvalin.Shared;

namespace Renvalin.App.Platform;

/// <summary>
/// Device facts for a browser host: neither Android nor iOS, named by the id this host keeps in
/// its storage. Screen, orientation and gesture settings belong to a phone and are only kept.
/// </summary>
public class BrowserDeviceInfo : IMyDeviceInfo
{
    public BrowserDeviceInfo(IMySecureStorage storage)
    {
        var id = storage.GetAsync("deviceId").Result;
        if (id == null)
        {
            id = $"{Environment.MachineName}-{Guid.NewGuid():N}";
            storage.SetAsync("deviceId", id).Wait();
        }
        DeviceId = id;
    }

    public bool IsAndroid => false;
    public bool IsiOS => false;
    public string DeviceId { get; }
    public bool KeepScreenOn { get; private set; }

    public void ChangeKeepScreenOn(bool keepScreenOn) => KeepScreenOn = keepScreenOn;
    public void SetDeviceOrientation(bool isPortrait) { }
    public void SetAllowBackwardForwardNavigationGesture(bool allow) { }
    public Task LaunchStore() => Task.CompletedTask;
    public void ShowAppSettings() { }
}
