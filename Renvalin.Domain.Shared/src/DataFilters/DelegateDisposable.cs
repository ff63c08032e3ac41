/*
 * Wraps an action as an IDisposable and runs it on each Dispose call; DataFilter uses it to
 * restore its prior state.
 */
using System;

namespace Renvalin.Domain.Shared.DataFilters
{
    public class DelegateDisposable : IDisposable
    {
        private readonly Action _dispose;

        public DelegateDisposable(Action dispose)
        {
            _dispose = dispose;
        }

        public void Dispose()
        {
            _dispose();
        }
    }
}
