namespace ZENTANOR.Common.Caching
{
    /// <summary>
    /// 移除缓存中已过期的条目。
    /// </summary>
    public class ExpirationTask
    {
        private readonly Cache cache;

        public ExpirationTask(Cache cache)
        {
            this.cache = cache;
        }

        public void DoExpirations()
        {
            foreach (CacheItem cacheItem in cache.CurrentCacheState.Values)
            {
                if (cacheItem.HasExpired())
                {
                    cache.RemoveItemFromCache(cacheItem.Key, CacheItemRemovedReason.Expired);
                }
            }
        }
    }
}
