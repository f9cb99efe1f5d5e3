/*
 * Extends Cache with an IBackingStore behind the in-memory table. Reads that miss memory fall back
 * to the store and re-add what they find. Add gives every entry that has no expirations a
 * 20-minute RelativeTimeExpiration. The read path and non-explicit removal both claim an item the
 * same way: they hold the table's SyncRoot only long enough to TryEnter the item's monitor, then
 * retry after Thread.Sleep(0) if another thread holds it. Expiry evicts from memory only while
 * Count is above 1000.
 */
using System;
using System.Threading;

namespace ZENTANOR.Common.Caching
{
    public class ViewStateCache : Cache
    {
        /// <summary>
        /// The window for the RelativeTimeExpiration that Add supplies when the caller gives none.
        /// </summary>
        private readonly TimeSpan relativeTime = TimeSpan.FromMinutes(20.0);
        /// <summary>
        /// Passes 1000 as intMaxToLoad, the same setup the singleton manager builds by hand.
        /// </summary>
        public ViewStateCache() : base(new FileBackingStore(CacheConfiguration.CachePath), 1000) { }

        public ViewStateCache(IBackingStore backingStore, int? intMaxToLoad) : base(backingStore, intMaxToLoad) { }

        public override void Add(string key, object value, CacheItemPriority scavengingPriority, IRemovedNotify removedNotify, params ICacheItemExpiration[] expirations)
        {
            // Null and empty both count as none, so the caller's expirations are kept only when at
            // least one is given.
            if ((expirations == null) || (expirations.Length == 0))
            {
                expirations = new ICacheItemExpiration[] { new RelativeTimeExpiration(relativeTime) };
            }
            base.Add(key, value, scavengingPriority, removedNotify, expirations);
        }

        public override bool Contains(string key)
        {
            // True when the key is in memory or only in the backing store. So Contains can be true
            // even though GetDataHelp alone would return null.
            return base.Contains(key) || this.backingStore.Contains(key);
        }

        public override object GetData(string key)
        {
            object obj2 = this.GetDataHelp(key);
            if (obj2 != null)
            {
                return obj2;
            }

            // On a memory miss or an evicted entry, read the store, and on a hit re-add the value
            // so later reads are served from memory.
            obj2 = this.backingStore.GetData(key);
            if (obj2 != null)
            {
                this.Add(key, obj2);
            }

            return obj2;
        }

        private object GetDataHelp(string key)
        {
            CacheItem cacheItem = null;
            bool lockWasGot = false;

            ValidateKey(key);
            while (true)
            {
                lock (inMemoryCache.SyncRoot)
                {
                    cacheItem = inMemoryCache[key] as CacheItem;
                    // Returning here skips the lock loop entirely, so an absent key costs one
                    // table lookup.
                    if (IsObjectNotInCache(cacheItem))
                    {
                        return null;
                    }
                    // Only TryEnter is used while SyncRoot is held, so a busy item never keeps the
                    // whole table locked. On failure the loop releases SyncRoot, yields, and looks
                    // the key up again.
                    lockWasGot = Monitor.TryEnter(cacheItem);
                }

                if (lockWasGot == false)
                {
                    Thread.Sleep(0);
                }
                else
                {
                    break;
                }
            }

            try
            {
                // Eviction happens only while Count exceeds 1000. For example, at Count 800 an
                // expired item is still returned and its policies are notified; at Count 1200 it
                // is removed and null is returned.
                if (this.Count > 1000 && cacheItem.HasExpired())
                {
                    // Passing true skips the policy notification because the item is leaving.
                    cacheItem.TouchedByUserAction(true);
                    inMemoryCache.Remove(key);
                    RemovedNotifyInvoker.Invoke(cacheItem, CacheItemRemovedReason.Expired);
                    return null;
                }

                // Records the hit in the backing store too, because ViewStateClearTask judges
                // store entries by LastAccessedTime.
                this.backingStore.UpdateLastAccessedTime(cacheItem.Key, DateTime.Now);

                cacheItem.TouchedByUserAction(false);
                return cacheItem.Value;

            }
            finally
            {
                // Released on every return path, including the expired one.
                Monitor.Exit(cacheItem);
            }
        }

        public override void RemoveItemFromCache(string key, CacheItemRemovedReason removalReason)
        {
            // Explicit removals go straight to base and ignore the 1000 threshold.
            if (removalReason == CacheItemRemovedReason.Removed)
            {
                base.RemoveItemFromCache(key, removalReason);
                return;
            }
            // For any other reason nothing happens at or below 1000 entries. For example, Count
            // 1000 keeps the item and Count 1001 proceeds.
            if (this.Count <= 1000) return;

            CacheItem cacheItem = null;
            bool lockWasGot = false;

            ValidateKey(key);
            while (true)
            {
                lock (inMemoryCache.SyncRoot)
                {
                    cacheItem = inMemoryCache[key] as CacheItem;
                    if (IsObjectNotInCache(cacheItem))
                    {
                        return;
                    }
                    lockWasGot = Monitor.TryEnter(cacheItem);
                }
                if (lockWasGot == false)
                {
                    Thread.Sleep(0);
                }
                else
                {
                    break;
                }
            }

            try
            {
                cacheItem.TouchedByUserAction(true);
                inMemoryCache.Remove(key);
                // Expired is reported for every reason other than Removed that reaches this point.
                RemovedNotifyInvoker.Invoke(cacheItem, CacheItemRemovedReason.Expired);
            }
            finally
            {
                Monitor.Exit(cacheItem);
            }
        }
    }
}
