/*
 * Exposes Count and CurrentCacheState as a Hashtable, and removes a key with a
 * CacheItemRemovedReason.
 */
namespace ZENTANOR.Common.Caching
{
    using System.Collections;

    public interface ICacheOperations
    {
        void RemoveItemFromCache(string key, CacheItemRemovedReason removalReason);

        int Count { get; }

        Hashtable CurrentCacheState { get; }
    }
}
