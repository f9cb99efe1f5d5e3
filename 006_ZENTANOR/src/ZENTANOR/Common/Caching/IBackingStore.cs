using System;
using System.Collections;

namespace ZENTANOR.Common.Caching
{
    /// <summary>
    /// Persistent store behind the in-memory cache. Load must return a Hashtable whose values are
    /// CacheItem objects, since ViewStateClearTask casts each one. ViewStateCache treats a null
    /// from GetData as nothing stored and checks Contains after a memory miss.
    /// </summary>
    public interface IBackingStore : IDisposable
    {
        /// <summary>
        /// 缓存条目的实际数目(非负的)。
        /// </summary>
        int Count { get; }

        /// <summary>
        /// 在后备store中添加新的缓存项。
        /// </summary>
        /// <param name="newCacheItem"> 添加的新的缓存条目 </param>
        void Add(CacheItem newCacheItem);

        /// <summary>
        /// 检查一个缓存项是否存在基于它的key。
        /// </summary>
        /// <param name="key">要检查的缓存项的key </param>
        bool Contains(string key);

        /// <summary>
        /// 从后备store获取缓存项的值。
        /// </summary>
        /// <param name="key">缓存项返回的key </param>
        object GetData(string key);

        /// <summary>
        /// 从后备store移除一个缓存条目
        /// </summary>
        /// <param name="key">缓存项返回的key </param>
        void Remove(string key);

        /// <summary>
        /// 更新特定缓存条目的最后访问时间和时间戳。
        /// </summary>
        /// <param name="key">缓存项要更新的key </param>
        /// <param name="timestamp">访问时间戳 </param>
        void UpdateLastAccessedTime(string key, DateTime timestamp);

        /// <summary>
        /// 移除所有的缓存条目。
        /// </summary>
        void Clear();

        /// <summary>
        /// 检索当前在二级store中所有缓存条目的详细信息。
        /// </summary>
        Hashtable Load();

        /// <summary>
        /// 检索当前在二级store中缓存条目的详细信息。
        /// </summary>
        /// <param name="intMax">最大加载的个数</param>
        Hashtable Load(int intMax);
    }
}
