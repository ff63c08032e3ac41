using System;

namespace Renvalin.Shared.History;

/// <summary>
/// One press of the device back button. A handler that takes the press sets ButtonPressHandled,
/// so later handlers leave it alone.
/// </summary>
public class BackButtonEventArgs : EventArgs
{
    public bool ButtonPressHandled { get; set; }
}
