/*
 * Hands out one shared FileWatcher per key from a process-wide dictionary, so repeated requests
 * for the same directory and filter, or for the same file, reuse the existing watcher. Every
 * lookup, insert and teardown runs under a lock on that dictionary, so concurrent callers cannot
 * add the same key twice. Dispose releases all cached watchers and empties the cache, and the next
 * request after it builds a fresh watcher.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// 文件监控管理者
    /// </summary>
    public static class FileWatcherManager
    {
        /// <summary>
        /// Keyed by "path_filter" for directory watches and by the bare file name for file watches;
        /// both kinds share this one dictionary.
        /// </summary>
        private readonly static Dictionary<string, FileWatcher> CacheWatchers = new Dictionary<string, FileWatcher>();

        /// <summary>
        /// 开始监控目录
        /// </summary>
        /// <param name="strPath"></param>
        /// <param name="filter"></param>
        /// <param name="isIncludeSubdirectories"></param>
        /// <returns></returns>
        public static FileWatcher WatchDirectory(string strPath, string filter, bool isIncludeSubdirectories)
        {
            // Example: path "C:\logs" with filter "*.txt" gives the key "C:\logs_*.txt".
            // isIncludeSubdirectories is not part of the key, so a later call that differs only in
            // that flag gets the first watcher back unchanged.
            string key = strPath + "_" + filter;
            lock (CacheWatchers)
            {
                if (CacheWatchers.ContainsKey(key))
                {
                    return CacheWatchers[key];
                }
                var watcher = new FileWatcher(strPath, filter, "", isIncludeSubdirectories);
                CacheWatchers.Add(key, watcher);
                return watcher;
            }
        }
        /// <summary>
        /// 开始监控文件及目录
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public static FileWatcher WatchFile(string strFileName)
        {
            string key = strFileName;
            lock (CacheWatchers)
            {
                if (CacheWatchers.ContainsKey(key))
                {
                    return CacheWatchers[key];
                }
                FileWatcher watcher = new FileWatcher(Path.GetDirectoryName(strFileName), "", strFileName, false);

                // File watchers are opened before they are cached, while WatchDirectory hands back
                // its watcher without calling Open.
                watcher.Open();
                CacheWatchers.Add(key, watcher);
                return watcher;
            }
        }
        /// <summary>
        /// 释放所有监控并清空缓存
        /// </summary>
        public static void Dispose()
        {
            try
            {
                lock (CacheWatchers)
                {
                    // Copies the values first so the dictionary is not enumerated while the
                    // watchers are being disposed.
                    var items = CacheWatchers.Values.ToArray();
                    if (items != null && items.Length > 0)
                    {
                        for (int i = 0; i < items.Length; i++)
                        {
                            items[i].Dispose();
                        }
                    }
                    CacheWatchers.Clear();
                }
            }
            catch (Exception ex)
            {
                PubMethod.WriteOpearte(ex.ToString());
            }
        }
    }
}
