/*
 * Sort order with fixed values: Ascending is 0 and Descending is 1.
 */
namespace Renvalin.Domain.Shared.Base
{
    public enum SortDirection
    {
        Ascending = 0,
        Descending = 1
    }
}
