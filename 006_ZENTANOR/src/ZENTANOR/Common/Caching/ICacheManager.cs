/*
 * A string-keyed cache contract. The long Add overload takes exactly the arguments of CacheItem's
 * constructor, so each entry gets its own priority, notifier and expirations.
 */
namespace ZENTANOR.Common.Caching
{
    public interface ICacheManager
    {
        void Add(string key, object value);

        void Add(string key, object value, CacheItemPriority scavengingPriority, IRemovedNotify removedNotify, params ICacheItemExpiration[] expirations);

        bool Contains(string key);

        int Count { get; }

        void Clear();

        object GetData(string key);

        void Remove(string key);

        object this[string key] { get; set; }
    }
}
