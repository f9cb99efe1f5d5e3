/*
 * Reasons an item leaves the cache; Unknown sits at 9999, well apart from 0 to 2.
 */
namespace ZENTANOR.Common.Caching
{
    public enum CacheItemRemovedReason
    {
        Expired,
        Removed,
        Scavenged,
        Unknown = 9999
    }
}
