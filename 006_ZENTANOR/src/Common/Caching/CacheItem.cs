/*
 * Holds one cached value with its key, scavenging priority, removal notifier and any number of
 * expiration policies, and records when it was last accessed. Each policy is handed the item once,
 * during construction. After that the item counts as expired as soon as any policy reports it.
 * Each user access refreshes the access time and also tells the policies, unless the item is being
 * removed.
 */
using System;

namespace ZENTANOR.Common.Caching
{
    /// <summary>
    /// 缓存条目：键、值、清理优先级、移除通知和过期策略。
    /// </summary>
    public class CacheItem
    {
        private readonly ICacheItemExpiration[] expirations;

        public CacheItem(string key, object value, CacheItemPriority scavengingPriority, IRemovedNotify removedNotify, params ICacheItemExpiration[] expirations)
        {
            this.Key = key;
            this.Value = value;
            this.ScavengingPriority = scavengingPriority;
            this.RemovedNotify = removedNotify;
            // A null params array becomes empty, so with no policies HasExpired always returns
            // false.
            this.expirations = expirations ?? new ICacheItemExpiration[0];
            // The time is stamped before the policies are initialized, so a policy that reads it
            // in Initialize sees the creation time.
            this.LastAccessedTime = DateTime.Now;
            foreach (ICacheItemExpiration expiration in this.expirations)
            {
                expiration.Initialize(this);
            }
        }

        public string Key { get; private set; }

        public object Value { get; private set; }

        public CacheItemPriority ScavengingPriority { get; private set; }

        public IRemovedNotify RemovedNotify { get; private set; }

        public DateTime LastAccessedTime { get; set; }

        /// <summary>
        /// 任一过期策略过期则条目过期
        /// </summary>
        public bool HasExpired()
        {
            foreach (ICacheItemExpiration expiration in expirations)
            {
                if (expiration.HasExpired())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 用户访问了条目：更新访问时间；条目未被移除时通知各过期策略。
        /// </summary>
        public void TouchedByUserAction(bool objectRemovedFromCache)
        {
            this.LastAccessedTime = DateTime.Now;
            if (!objectRemovedFromCache)
            {
                foreach (ICacheItemExpiration expiration in expirations)
                {
                    expiration.Notify();
                }
            }
        }
    }
}
