using System;
using System.Collections.Generic;

namespace Renvalin.Shared.History;

/// <summary>
/// The app's own back stack of base-relative page paths, and the device back button event.
/// </summary>
public class HistoryState
{
    private readonly Stack<string> pages = new();

    public event EventHandler<BackButtonEventArgs> BackButtonPressed;

    public void PushPage(string page)
    {
        pages.Push(page);
    }

    /// <summary>
    /// Removes and returns the last pushed page; an empty stack gives "", the app's base page.
    /// </summary>
    public string PopPage()
    {
        return pages.TryPop(out var page) ? page : "";
    }

    /// <summary>
    /// Called by the host when the device back button is pressed; returns whether a handler took
    /// the press.
    /// </summary>
    public bool OnBackButtonPressed()
    {
        var args = new BackButtonEventArgs();
        BackButtonPressed?.Invoke(this, args);
        return args.ButtonPressHandled;
    }
}
