/*
 * Holds an on/off flag that starts enabled. Disable and Enable set the flag and return a
 * disposable that restores the value seen before the call, so a using block scopes the change.
 */
using System;

namespace Renvalin.Domain.Shared.DataFilters
{
    public class DataFilter : IDataFilter
    {
        private bool _enabled = true;

        public bool Enabled { get { return _enabled; } set { _enabled = value; } }

        public bool IsEnabled()
        {
            return _enabled;
        }

        public IDisposable Disable()
        {
            // Restoring the captured value rather than true keeps nested scopes right: Disable
            // inside Disable ends still false.
            var previousValue = _enabled;
            _enabled = false;
            return new DelegateDisposable(
                () => _enabled = previousValue
            );
        }

        public IDisposable Enable()
        {
            var previousValue = _enabled;
            _enabled = true;
            return new DelegateDisposable(
                () => _enabled = previousValue
            );
        }
    }
}
