/*
 * Empty request class; it declares no members of its own.
 */
namespace Renvalin.Domain.Shared.APIService
{
    public class APIServiceRequest
    {
    }
}
