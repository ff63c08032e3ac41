/*
 * Holds a shared cache path and cache lifetimes stored as negative numbers, which callers add to
 * the current time to get the oldest fetch time still counted as fresh.
 */
namespace Renvalin.Shared;

public class CacheHelper
{
    public static string CacheDirectory { get; set; }

    public static int InterestCategoriesCacheLifetimeMinutes = -30;
    public static int FanVotingProfileCacheLifetimeMinutes = -10;
    public static int VotingProfileCacheLifetimeSeconds = -30;
    public static int VotingResultsCacheLifetimeSeconds = -30;
    public static int VotingWalletCacheLifetimeSeconds = -30;
    public static int CreatorProfileCacheLifetimeSeconds = -30;
}
