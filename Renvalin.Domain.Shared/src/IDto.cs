/*
 * Empty class used as the base of transfer objects and as the paging type constraint.
 */
namespace Renvalin.Domain.Shared
{
    public class IDto
    {
    }
}
