using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Renvalin.Shared.Refresh;

/// <summary>
/// Sent when a refresh is asked for; pages reload only on a true value.
/// </summary>
public class TriggerRefreshMessage : ValueChangedMessage<bool>
{
    public TriggerRefreshMessage(bool value) : base(value)
    {
    }
}
