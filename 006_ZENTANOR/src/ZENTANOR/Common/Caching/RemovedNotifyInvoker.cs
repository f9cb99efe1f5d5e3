using System;
using ZENTANOR.Common.Logger;

namespace ZENTANOR.Common.Caching
{
    /// <summary>
    /// 调用缓存条目的移除通知。
    /// </summary>
    public static class RemovedNotifyInvoker
    {
        public static void Invoke(CacheItem removedCacheItem, CacheItemRemovedReason removalReason)
        {
            if (removedCacheItem == null || removedCacheItem.RemovedNotify == null)
            {
                return;
            }
            try
            {
                removedCacheItem.RemovedNotify.Notify(removedCacheItem.Key, removedCacheItem.Value, removalReason);
            }
            catch (Exception ex)
            {
                SystemLogger.Default.Write(ex);
            }
        }
    }
}
