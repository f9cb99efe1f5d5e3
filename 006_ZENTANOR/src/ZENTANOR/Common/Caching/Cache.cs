using System;
using System.Collections;

namespace ZENTANOR.Common.Caching
{
    /// <summary>
    /// 内存缓存（Hashtable），写入后备存储。
    /// </summary>
    public class Cache : ICacheOperations, IDisposable
    {
        protected IBackingStore backingStore;
        protected Hashtable inMemoryCache;

        public Cache(IBackingStore backingStore, int? intMaxToLoad)
        {
            if (backingStore == null)
            {
                throw new ArgumentNullException("backingStore");
            }
            this.backingStore = backingStore;
            Hashtable items = intMaxToLoad.HasValue ? backingStore.Load(intMaxToLoad.Value) : backingStore.Load();
            this.inMemoryCache = Hashtable.Synchronized(items);
        }

        public int Count
        {
            get { return inMemoryCache.Count; }
        }

        public Hashtable CurrentCacheState
        {
            get
            {
                lock (inMemoryCache.SyncRoot)
                {
                    return (Hashtable)inMemoryCache.Clone();
                }
            }
        }

        public virtual void Add(string key, object value)
        {
            this.Add(key, value, CacheItemPriority.Normal, null);
        }

        public virtual void Add(string key, object value, CacheItemPriority scavengingPriority, IRemovedNotify removedNotify, params ICacheItemExpiration[] expirations)
        {
            ValidateKey(key);
            CacheItem newItem = new CacheItem(key, value, scavengingPriority, removedNotify, expirations);
            CacheItem oldItem;
            lock (inMemoryCache.SyncRoot)
            {
                oldItem = inMemoryCache[key] as CacheItem;
                backingStore.Add(newItem);
                inMemoryCache[key] = newItem;
            }
            if (oldItem != null)
            {
                RemovedNotifyInvoker.Invoke(oldItem, CacheItemRemovedReason.Removed);
            }
        }

        public virtual bool Contains(string key)
        {
            ValidateKey(key);
            return inMemoryCache.Contains(key);
        }

        public virtual object GetData(string key)
        {
            ValidateKey(key);
            CacheItem cacheItem = inMemoryCache[key] as CacheItem;
            if (IsObjectNotInCache(cacheItem))
            {
                return null;
            }
            if (cacheItem.HasExpired())
            {
                RemoveItemFromCache(key, CacheItemRemovedReason.Expired);
                return null;
            }
            backingStore.UpdateLastAccessedTime(key, DateTime.Now);
            cacheItem.TouchedByUserAction(false);
            return cacheItem.Value;
        }

        public void Remove(string key)
        {
            RemoveItemFromCache(key, CacheItemRemovedReason.Removed);
        }

        public virtual void RemoveItemFromCache(string key, CacheItemRemovedReason removalReason)
        {
            ValidateKey(key);
            CacheItem cacheItem;
            lock (inMemoryCache.SyncRoot)
            {
                cacheItem = inMemoryCache[key] as CacheItem;
                inMemoryCache.Remove(key);
                backingStore.Remove(key);
            }
            if (IsObjectNotInCache(cacheItem))
            {
                return;
            }
            cacheItem.TouchedByUserAction(true);
            RemovedNotifyInvoker.Invoke(cacheItem, removalReason);
        }

        public void Clear()
        {
            Hashtable items;
            lock (inMemoryCache.SyncRoot)
            {
                items = (Hashtable)inMemoryCache.Clone();
                inMemoryCache.Clear();
                backingStore.Clear();
            }
            foreach (CacheItem cacheItem in items.Values)
            {
                RemovedNotifyInvoker.Invoke(cacheItem, CacheItemRemovedReason.Removed);
            }
        }

        protected static void ValidateKey(string key)
        {
            if (key == null)
            {
                throw new ArgumentNullException("key");
            }
            if (key.Trim().Length == 0)
            {
                throw new ArgumentException("缓存键不能为空。", "key");
            }
        }

        protected static bool IsObjectNotInCache(CacheItem cacheItem)
        {
            return cacheItem == null;
        }

        public void Dispose()
        {
            backingStore.Dispose();
        }
    }
}
