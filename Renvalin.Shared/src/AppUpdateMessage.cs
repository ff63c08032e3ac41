/*
 * Messenger value message carrying two app update flags: whether an update is available and
 * whether it is required.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Renvalin.Shared;

public class AppUpdateMessage : ValueChangedMessage<AppUpdate>
{
    public AppUpdateMessage(AppUpdate value) : base(value)
    {

    }
}
public class AppUpdate
{
    public bool UpdateAvailable { get; set; }
    public bool UpdateRequired { get; set; }

}
