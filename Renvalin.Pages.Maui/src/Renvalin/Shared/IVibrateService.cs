namespace Renvalin.Shared;

/// <summary>
/// The device's short vibration, used as a warning.
/// </summary>
public interface IVibrateService
{
    void Vibrate();
}
