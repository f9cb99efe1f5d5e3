using System;

namespace ZENTANOR.Common.Caching
{
    /// <summary>
    /// 相对时间过期：自最后一次访问起超过指定时间即过期。
    /// </summary>
    public class RelativeTimeExpiration : ICacheItemExpiration
    {
        private readonly TimeSpan relativeTime;
        private DateTime lastUsedTime = DateTime.Now;

        public RelativeTimeExpiration(TimeSpan relativeTime)
        {
            if (relativeTime <= TimeSpan.Zero)
            {
                throw new ArgumentOutOfRangeException("relativeTime");
            }
            this.relativeTime = relativeTime;
        }

        public bool HasExpired()
        {
            return DateTime.Now - lastUsedTime >= relativeTime;
        }

        public void Notify()
        {
            lastUsedTime = DateTime.Now;
        }

        public void Initialize(CacheItem owningCacheItem)
        {
            lastUsedTime = owningCacheItem.LastAccessedTime;
        }
    }
}
