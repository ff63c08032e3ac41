/*
 * Carries alert requests as a message. AlertObject mirrors Alert's parameters and adds flags
 * matching ShowAlert's arguments plus a hide flag, and ShowAlertMessage wraps it in the toolkit's
 * value-changed message type.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Renvalin.Components.Alert
{
    public class AlertObject
    {
        public string? AlertTitle { get; set; }
        public string? AlertMessage { get; set; }
        public Icon IconToShow { get; set; }
        public string[]? AdditionalMessages { get; set; }
        public bool LineBreakAfterTitle { get; set; }
        public List<bool>? AdditionalMessagesBold { get; set; }
        public bool IsRedBackground { get; set; }
        public bool HideAlert { get; set; }
        public bool OverrideLocationChange { get; set; }
        public bool OverrideHeaderPadding { get; set; }
    }
    public class ShowAlertMessage : ValueChangedMessage<AlertObject>
    {
        public ShowAlertMessage(AlertObject value) : base(value)
        {

        }
    }
}
