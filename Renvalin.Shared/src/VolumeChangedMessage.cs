/*
 * Messenger value message carrying a volume level and whether the up key was pressed.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Renvalin.Shared;

public class VolumeChangedMessage : ValueChangedMessage<VolumeChanged>
{
    public VolumeChangedMessage(VolumeChanged value) : base(value)
    {
    }
}
public class VolumeChanged
{
    public int Volume { get; set; }
    public bool UpPressed { get; set; }
}
