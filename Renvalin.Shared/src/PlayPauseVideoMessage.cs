/*
 * Messenger value message wrapping one bool for video play or pause.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Renvalin.Shared;

public class PlayPauseVideoMessage : ValueChangedMessage<bool>
{
    public PlayPauseVideoMessage(bool value) : base(value)
    {
    }
}
