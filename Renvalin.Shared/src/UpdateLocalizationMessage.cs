/*
 * Messenger value message wrapping one bool about a localization update.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Renvalin.Shared;
public class UpdateLocalizationMessage : ValueChangedMessage<bool>
{
    public UpdateLocalizationMessage(bool value) : base(value)
    {
    }
}
