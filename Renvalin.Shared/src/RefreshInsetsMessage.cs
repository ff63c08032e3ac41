/*
 * Messenger value message wrapping one bool that asks for insets to be refreshed.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Renvalin.Shared;

public class RefreshInsetsMessage : ValueChangedMessage<bool>
{
    public RefreshInsetsMessage(bool value) : base(value)
    {

    }
}
