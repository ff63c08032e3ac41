/*
 * Messenger value message wrapping one bool about a finished background upload.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Renvalin.Shared;

public class BackgroundUploadFinishedMessage : ValueChangedMessage<bool>
{
    public BackgroundUploadFinishedMessage(bool value) : base(value)
    {

    }
}
