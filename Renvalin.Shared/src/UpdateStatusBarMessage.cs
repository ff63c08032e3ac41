/*
 * Messenger value message describing status and navigation bar changes: optional colors, style and
 * heights, plus flags to restore either height and to keep or set full-screen mode.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Renvalin.Shared;

public class UpdateStatusBarMessage : ValueChangedMessage<StatusBarUpdate>
{
    public UpdateStatusBarMessage(StatusBarUpdate value) : base(value)
    {

    }
}
public class StatusBarUpdate
{
    public StatusBarColorUpdate? StatusBarColor { get; set; }
    public StatusBarStyleUpdate? StatusBarStyle { get; set; }
    /// <summary>
    /// Null means no height is given.
    /// </summary>
    public double? StatusBarHeight { get; set; } = null;
    public double? NavigationBarHeight { get; set; } = null;
    public bool RestoreStatusBarHeight { get; set; }
    public bool RestoreNavigationbarHeight { get; set; }
    public NavigationBarColorUpdate? NavigationBarColor { get; set; }

    public bool MaintainFullScreenStatus { get; set; }
    public bool FullScreenEnabled { get; set; }
}
