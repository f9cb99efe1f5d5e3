using System;
using System.Threading;

namespace ZENTANOR.Common.Caching
{
    /// <summary>
    /// 缓存管理器：持有缓存并按轮询定时器执行过期和清理。
    /// </summary>
    public class CacheManager : ICacheManager, IDisposable
    {
        protected Cache realCache;
        private ExpirationPollTimer pollTimer;

        public CacheManager(Cache realCache, ViewStateBackgroundScheduler backgroundScheduler, ExpirationPollTimer pollTimer)
        {
            this.realCache = realCache;
            this.pollTimer = pollTimer;
            this.pollTimer.StartPolling(new TimerCallback(backgroundScheduler.ExpirationTimeoutExpired));
        }

        public int Count
        {
            get { return realCache.Count; }
        }

        public object this[string key]
        {
            get { return realCache.GetData(key); }
            set { realCache.Add(key, value); }
        }

        public void Add(string key, object value)
        {
            realCache.Add(key, value);
        }

        public void Add(string key, object value, CacheItemPriority scavengingPriority, IRemovedNotify removedNotify, params ICacheItemExpiration[] expirations)
        {
            realCache.Add(key, value, scavengingPriority, removedNotify, expirations);
        }

        public bool Contains(string key)
        {
            return realCache.Contains(key);
        }

        public object GetData(string key)
        {
            return realCache.GetData(key);
        }

        public void Remove(string key)
        {
            realCache.Remove(key);
        }

        public void Clear()
        {
            realCache.Clear();
        }

        public virtual void Dispose()
        {
            if (pollTimer != null)
            {
                pollTimer.StopPolling();
                pollTimer = null;
            }
            realCache.Dispose();
        }
    }
}
