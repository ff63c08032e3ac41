/*
 * Lets an action pass at most once per interval and, while the interval runs, raises
 * OnRemainingTimeChanged every five seconds on a thread pool thread so a countdown can refresh.
 * CanClick records the pass time and starts the timer. Each tick stops the timer once the interval
 * has passed, but still raises the event that last time. GetRemainingTime reports the wait left,
 * and Reset clears the pass time.
 */
using System;
using System.Timers;

namespace Renvalin.Shared;

public class RateLimiter : IDisposable
{
    private DateTime LastClick { get; set; }
    private TimeSpan ClickInterval { get; set; }
    private System.Threading.Timer _timer;

    public event Action OnRemainingTimeChanged;

    public RateLimiter(TimeSpan clickInterval)
    {
        ClickInterval = clickInterval;
        // MinValue makes the first CanClick pass for any ordinary interval.
        LastClick = DateTime.MinValue;
    }

    public bool CanClick()
    {
        if ((DateTime.UtcNow - LastClick) >= ClickInterval)
        {
            LastClick = DateTime.UtcNow;
            StartTimer();
            return true;
        }
        else
        {
            return false;
        }
    }

    public TimeSpan GetRemainingTime()
    {
        var elapsed = DateTime.UtcNow - LastClick;
        if (elapsed < ClickInterval)
        {
            return ClickInterval - elapsed;
        }
        return TimeSpan.Zero;
    }

    public void Reset()
    {
        LastClick = DateTime.MinValue;
        StopTimer();
    }

    private void StartTimer()
    {
        _timer = new System.Threading.Timer(_ => CheckRemainingTime(), null, TimeSpan.Zero, TimeSpan.FromSeconds(5));
    }

    private void StopTimer()
    {
        _timer?.Dispose();
        _timer = null;
    }

    private void CheckRemainingTime()
    {
        if ((DateTime.UtcNow - LastClick) >= ClickInterval)
        {
            StopTimer();
        }

        OnRemainingTimeChanged?.Invoke();
    }

    public void Dispose()
    {
        StopTimer();
    }
}
