/*
 * Client platform kinds; Unknown is 0, the type's default value.
 */
namespace Renvalin.Domain.Shared
{
    public enum PlatformType
    {
        Unknown = 0,
        iOS = 1,
        Android = 2,
        Web = 3,
        Windows = 4,
        MacOS = 5,
        Linux = 6
    }
}
