/*
 * What removal code needs from a cache: its table, its count, and removal tagged with a reason.
 */
using System.Collections;

namespace ZENTANOR.Common.Caching
{
    public interface ICacheOperations
    {
        Hashtable CurrentCacheState { get; }

        void RemoveItemFromCache(string key, CacheItemRemovedReason removalReason);

        int Count { get; }
    }
}
