/*
 * Cache contract keyed by string with an indexer and Count; the long Add overload takes a
 * scavenging priority, an IRemovedNotify callback and any number of expirations through params.
 */
namespace ZENTANOR.Common.Caching
{
    public interface ICacheManager
    {
        void Add(string key, object value);
        void Add(string key, object value, CacheItemPriority scavengingPriority, IRemovedNotify removedNotify, params ICacheItemExpiration[] expirations);
        void Clear();
        bool Contains(string key);
        object GetData(string key);
        void Remove(string key);

        int Count { get; }

        object this[string key] { get; set; }
    }
}
