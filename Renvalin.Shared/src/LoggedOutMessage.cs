/*
 * Messenger value message wrapping one bool about the logged-out state.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Renvalin.Shared;

public class LoggedOutMessage : ValueChangedMessage<bool>
{
    public LoggedOutMessage(bool value) : base(value)
    {
    }
}
