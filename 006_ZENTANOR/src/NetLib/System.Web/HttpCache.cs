using System.Web;
using System.Web.Caching;

namespace ZENTANOR.Common.Caching.Net
{
    /// <summary>
    /// 表示为应用程序提供 Web缓存。
    /// </summary>
    public sealed class HttpCache
    {
        /// <summary>
        /// 获取当前应用程序特定的Cache。
        /// </summary>
        private static System.Web.Caching.Cache Default
        {
            // HttpContext.Current is null outside a request, so every member of this class needs a
            // current HTTP context to run.
            get { return HttpContext.Current.Cache; }
        }

        /// <summary>
        /// One static lock serializes every call made through this class across all requests. Cache
        /// expiry and eviction still happen outside it.
        /// </summary>
        private static object LockObject = new object();

        /// <summary>
        /// 向Cache添加项，如果项键已经存在，不替换。，否则，返回已经存在的项。
        /// </summary>
        /// <param name="strKey">用于引用该项的缓存键。</param>
        /// <param name="value">要添加到缓存的项。</param>
        /// <param name="dependencies">该项的文件依赖项或缓存键依赖项。当任何依赖项更改时，该对象即无效，并且将从缓存中移除。如果没有依赖项，则此参数包含一个空引用（在 Visual Basic 中为 Nothing）。</param>
        /// <param name="absoluteExpiration">所添加对象将过期并被从缓存中移除的时间。如果使用可调到期，则 absoluteExpiration参数必须是 Cache.NoAbsoluteExpiration。
        /// 如果使用绝对到期，则 slidingExpiration 参数必须是 Cache.NoSlidingExpiration。</param>
        /// <param name="slidingExpiration">最后一次访问所添加对象时与该对象到期时之间的时间间隔。如果该值等效于 20 分钟，则对象在最后一次被访问后的 20 分钟过期并被从缓存中移除。
        /// 如果使用可调到期，则 absoluteExpiration 参数必须是 Cache.NoAbsoluteExpiration。如果使用绝对到期，则 slidingExpiration 参数必须是 Cache.NoSlidingExpiration。</param>
        /// <param name="priority">表示缓存项相对于缓存中存储的其他项的相对成本的 System.Web.Caching.CacheItemPriority 枚举值。由 Cache 逐出具有较低成本的缓存项。</param>
        /// <param name="onRemoveCallback">在从 Cache 移除项时要调用的委托（如果提供）。</param>
        /// <returns>已经存在的项（如果已经存在，否则返回null,返回该项如果正在缓存中的。
        /// 或如果该键不在缓存中，则此方法返回添加的项）。若要执行此操作，应用程序必须确保已为 strKey 参数和已缓存的对象指定了项的缓存键。将返回项的数据类型属性;
        /// 它在到达应用程序之前没有转换为更派生类型</returns>
        public static object Add(
            string strKey,
            object value,
            CacheDependency dependencies,
            System.DateTime absoluteExpiration,
            System.TimeSpan slidingExpiration,
            System.Web.Caching.CacheItemPriority priority,
            CacheItemRemovedCallback onRemoveCallback)
        {
            lock (LockObject)
            {
                // Add never overwrites. If the key is present it returns the cached object and
                // keeps it; otherwise it stores value and returns null.
                return Default.Add(
                    strKey,
                    value,
                    dependencies,
                    absoluteExpiration,
                    slidingExpiration,
                    priority,
                    onRemoveCallback
                    );
            }
        }

        /// <summary>
        /// 向Cache插入项，如果项键已经存在，用指定的项重插，否则，插入指定的项。
        /// </summary>
        /// <param name="strKey">用于引用该项的缓存键。</param>
        /// <param name="value">要添加到缓存的项。</param>
        public static void Insert(string strKey, object value)
        {
            lock (LockObject)
            {
                // Replaces any existing entry, with no dependencies and no absolute or sliding
                // expiration.
                Default.Insert(strKey, value);
            }
        }
        /// <summary>
        /// 向Cache插入项，如果项键已经存在，用指定的项重插，否则，插入指定的项。
        /// </summary>
        /// <param name="strKey">用于引用该项的缓存键。</param>
        /// <param name="value">要添加到缓存的项。</param>
        /// <param name="dependencies">该项的文件依赖项或缓存键依赖项。当任何依赖项更改时，该对象即无效，并且将从缓存中移除。如果没有依赖项，则此参数包含一个空引用（在 Visual Basic 中为 Nothing）。</param>
        /// <param name="absoluteExpiration">所添加对象将过期并被从缓存中移除的时间。如果使用可调到期，则 absoluteExpiration参数必须是 Cache.NoAbsoluteExpiration。
        /// 如果使用绝对到期，则 slidingExpiration 参数必须是 Cache.NoSlidingExpiration。</param>
        /// <param name="slidingExpiration">最后一次访问所添加对象时与该对象到期时之间的时间间隔。如果该值等效于 20 分钟，则对象在最后一次被访问后的 20 分钟过期并被从缓存中移除。
        /// 如果使用可调到期，则 absoluteExpiration 参数必须是 Cache.NoAbsoluteExpiration。如果使用绝对到期，则 slidingExpiration 参数必须是 Cache.NoSlidingExpiration。</param>
        /// <param name="priority">表示缓存项相对于缓存中存储的其他项的相对成本的 System.Web.Caching.CacheItemPriority 枚举值。由 Cache 逐出具有较低成本的缓存项。</param>
        /// <param name="onRemoveCallback">在从 Cache 移除项时要调用的委托（如果提供）。</param>
        public static void Insert(
            string strKey,
            object value,
            CacheDependency dependencies,
            System.DateTime absoluteExpiration,
            System.TimeSpan slidingExpiration,
            System.Web.Caching.CacheItemPriority priority,
            CacheItemRemovedCallback onRemoveCallback)
        {
            lock (LockObject)
            {
                // Unlike Add, this replaces an existing entry and returns nothing.
                Default.Insert(
                    strKey,
                    value,
                    dependencies,
                    absoluteExpiration,
                    slidingExpiration,
                    priority,
                    onRemoveCallback
                    );
            }
        }

        /// <summary>
        /// 判断指定的键是否缓存在系统中。
        /// </summary>
        /// <param name="strKey"></param>
        /// <returns></returns>
        public static bool Exists(string strKey)
        {
            lock (LockObject)
            {
                // An expired or evicted entry reads as null, so the answer may already be stale
                // when the caller acts on it.
                return Default[strKey] != null;
            }
        }

        /// <summary>
        /// 根据键名从Cache移除项。
        /// </summary>
        /// <param name="strKey">要移除的缓存项的缓存键。该键不区分大小写。</param>
        /// <returns>从 System.Web.Caching.Cache 移除的项，成功返回true.</returns>
        public static bool Remove(string strKey)
        {
            lock (LockObject)
            {
                // Remove returns the removed object, or null when the key was absent, so false
                // means nothing was removed.
                return Default.Remove(strKey) != null;
            }
        }

        /// <summary>
        /// 获取从缓存中返回的项,如果该键不在缓存中，则返回null.
        /// </summary>
        /// <typeparam name="TCache">返回的类型</typeparam>
        /// <param name="strKey">用于引用该项的缓存键。</param>
        /// <returns>该键不在缓存中，则为TCache类型</returns>
        public static TCache Get<TCache>(string strKey) where TCache : class
        {
            lock (LockObject)
            {
                // Null comes back both for a missing key and for a cached object that is not a
                // TCache.
                return Default[strKey] as TCache;
            }
        }

        /// <summary>
        /// 替换缓存的值。
        /// </summary>
        /// <param name="strKey">用于引用该项的缓存键。</param>
        /// <param name="value">要设置到缓存的值。</param>
        public static void Set(string strKey, object value)
        {
            lock (LockObject)
            {
                // The indexer setter works like the two-argument Insert, so any dependencies and
                // expirations of the old entry are dropped.
                Default[strKey] = value;
            }
        }
    }
}
