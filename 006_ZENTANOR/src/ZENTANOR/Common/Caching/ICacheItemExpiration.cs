/*
 * CacheItem calls Initialize once at construction and calls Notify on each access that does not
 * remove the item.
 */
namespace ZENTANOR.Common.Caching
{
    public interface ICacheItemExpiration
    {
        bool HasExpired();
        void Notify();
        void Initialize(CacheItem owningCacheItem);
    }
}
