/*
 * Messenger value message carrying top and bottom inset offsets as doubles.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;
using System;

namespace Renvalin.Shared;

public class UpdateInsetMessage : ValueChangedMessage<InsetUpdate>
{
    public UpdateInsetMessage(InsetUpdate value) : base(value)
    {

    }
}
public class InsetUpdate
{
    public Double TopOffset { get; set; }

    public Double BottomOffset { get; set; }
}
