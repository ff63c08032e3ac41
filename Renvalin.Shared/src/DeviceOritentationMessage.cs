/*
 * Plain message object carrying whether the device is in portrait orientation.
 */
namespace Renvalin.Shared;

public class DeviceOritentationMessage 
{
    public DeviceOritentationMessage(bool isPortrait)
    {
        IsPortrait = isPortrait;
    }

    public bool IsPortrait { get; set; }
}
