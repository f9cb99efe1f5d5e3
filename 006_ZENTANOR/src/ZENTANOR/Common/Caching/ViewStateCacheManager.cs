/*
 * Lazily builds one process-wide manager. It wires a file-backed ViewStateCache to a background
 * scheduler and to two ExpirationPollTimers: the one given to the base class, built with 15, and a
 * second built with 60 whose ticks call the scheduler's ClearTimeoutExpired to sweep the backing
 * store. Dispose runs the base cleanup first and then stops the second timer.
 */
using System;
using System.Threading;

namespace ZENTANOR.Common.Caching
{
    public class ViewStateCacheManager : CacheManager
    {
        /// <summary>
        /// Marked volatile so that the unlocked first check in Current sees an instance fully
        /// constructed by another thread.
        /// </summary>
        private static volatile ViewStateCacheManager m_Instance = null;
        private static readonly object SysnObject = new object();
        private ExpirationPollTimer pollTimerClearStore;

        protected ViewStateCacheManager(ViewStateCache realCache, ViewStateBackgroundScheduler backgroundScheduler, ExpirationPollTimer pollTimer, ExpirationPollTimer pollTimerClearStore)
            : base(realCache, backgroundScheduler, pollTimer)
        {
            this.pollTimerClearStore = pollTimerClearStore;
            // Polling starts in the constructor, so the store sweep is scheduled as soon as an
            // instance exists.
            this.pollTimerClearStore.StartPolling(new TimerCallback(backgroundScheduler.ClearTimeoutExpired));
        }

        /// <summary>
        /// 获取视图状态缓存的默认实例
        /// </summary>
        public static ViewStateCacheManager Current
        {
            get
            {
                if (m_Instance == null)
                {
                    lock (SysnObject)
                    {
                        // The second test inside the lock stops two threads that both saw null
                        // from each building a manager, timers and store.
                        if (m_Instance == null)
                        {
                            // One FileBackingStore instance is shared by the cache and
                            // ViewStateClearTask, so the sweep deletes from the same store that
                            // reads fall back to.
                            FileBackingStore backingStore = new FileBackingStore(CacheConfiguration.CachePath);
                            ViewStateCache viewStateCache = new ViewStateCache(backingStore, 1000);
                            // 1000 appears as the cache's load limit, the ScavengerTask argument
                            // and the clear task's per-sweep Load limit. It matches the Count
                            // threshold inside ViewStateCache.
                            ViewStateBackgroundScheduler backgroundScheduler = new ViewStateBackgroundScheduler(new ExpirationTask(viewStateCache), new ScavengerTask(50, 1000, viewStateCache), new ViewStateClearTask(backingStore, 1000));
                            ExpirationPollTimer pollTimer = new ExpirationPollTimer(15);
                            ExpirationPollTimer expirationPollTimerClearStore = new ExpirationPollTimer(60);
                            m_Instance = new ViewStateCacheManager(viewStateCache, backgroundScheduler, pollTimer, expirationPollTimerClearStore);
                        }
                    }
                }
                return m_Instance;
            }
        }

        internal void Remove(string key, CacheItemRemovedReason removalReason)
        {
            // Goes through the cache's RemoveItemFromCache, so only the Removed reason deletes
            // unconditionally, and other reasons are ignored at 1000 entries or fewer.
            base.realCache.RemoveItemFromCache(key, removalReason);
        }

        /// <summary>
        /// 释放所有资源
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            GC.SuppressFinalize(this);

            // The timer field is nulled after it stops, so a second Dispose does not stop it
            // again.
            if (pollTimerClearStore != null)
            {
                pollTimerClearStore.StopPolling();
                pollTimerClearStore = null;
            }
        }
    }
}
