/*
 * Adds nothing to DataFilter; only its own type sets it apart.
 */
namespace Renvalin.Domain.Shared.DataFilters
{
    public class SoftDeleteFilter : DataFilter
    {
    }
}
