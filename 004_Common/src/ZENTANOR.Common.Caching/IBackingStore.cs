/*
 * Storage contract for cache items keyed by string: items are added, removed and looked up one by
 * one, loaded back in bulk as a Hashtable, and the store is IDisposable.
 */
namespace ZENTANOR.Common.Caching
{
    using System;
    using System.Collections;

    public interface IBackingStore : IDisposable
    {
        void Add(CacheItem newCacheItem);
        void Clear();
        bool Contains(string key);
        object GetData(string key);
        Hashtable Load();
        Hashtable Load(int intMax);
        void Remove(string key);
        void UpdateLastAccessedTime(string key, DateTime timestamp);

        int Count { get; }
    }
}
