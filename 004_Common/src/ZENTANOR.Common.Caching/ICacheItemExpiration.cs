/*
 * Expiration policy bound to its owning CacheItem through Initialize and queried through
 * HasExpired.
 */
namespace ZENTANOR.Common.Caching
{
    public interface ICacheItemExpiration
    {
        bool HasExpired();
        void Initialize(CacheItem owningCacheItem);
        void Notify();
    }
}
