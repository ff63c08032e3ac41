/*
 * Push notification actions with explicit numeric values 0 to 4.
 */
namespace Renvalin.Domain.Shared
{
    public enum PushAction
    {
        ActionA = 0,
        ActionB = 1,
        Notification = 2,
        Redirect = 3,
        Logout = 4
    }
}
