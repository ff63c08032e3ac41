using System;

namespace Renvalin.Domain.Shared.DataFilters
{
    /// <summary>
    /// Allows to filter data based on user-defined conditions.
    /// </summary>
    public interface IDataFilter
    {
        /// <summary>
        /// Enables this filter.
        /// </summary>
        IDisposable Enable();

        /// <summary>
        /// Disables this filter.
        /// </summary>
        IDisposable Disable();

        /// <summary>
        /// Returns whether this filter is enabled or not.
        /// </summary>
        bool IsEnabled();
    }
}
