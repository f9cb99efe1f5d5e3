using System.Collections.Generic;

namespace ZENTANOR.Common.Caching
{
    /// <summary>
    /// 缓存条目超过上限时，按优先级和最后访问时间移除最不重要的条目。
    /// </summary>
    public class ScavengerTask
    {
        private readonly int numberToRemoveWhenScavenging;
        private readonly int maximumElementsInCacheBeforeScavenging;
        private readonly Cache cache;

        public ScavengerTask(int numberToRemoveWhenScavenging, int maximumElementsInCacheBeforeScavenging, Cache cache)
        {
            this.numberToRemoveWhenScavenging = numberToRemoveWhenScavenging;
            this.maximumElementsInCacheBeforeScavenging = maximumElementsInCacheBeforeScavenging;
            this.cache = cache;
        }

        public void DoScavenging()
        {
            if (cache.Count <= maximumElementsInCacheBeforeScavenging)
            {
                return;
            }
            List<CacheItem> items = new List<CacheItem>();
            foreach (CacheItem cacheItem in cache.CurrentCacheState.Values)
            {
                if (cacheItem.ScavengingPriority != CacheItemPriority.NotRemovable)
                {
                    items.Add(cacheItem);
                }
            }
            items.Sort(delegate (CacheItem x, CacheItem y)
            {
                int result = x.ScavengingPriority.CompareTo(y.ScavengingPriority);
                return result != 0 ? result : x.LastAccessedTime.CompareTo(y.LastAccessedTime);
            });
            for (int i = 0; i < items.Count && i < numberToRemoveWhenScavenging; i++)
            {
                cache.RemoveItemFromCache(items[i].Key, CacheItemRemovedReason.Scavenged);
            }
        }
    }
}
