/*
 * Hands out shared FileWatcher instances from a static cache, so repeated requests for the same
 * target return the same object instead of creating a second one. All reads and writes of the
 * cache happen inside a lock on the dictionary. Directory watchers are keyed by path and filter
 * and are returned without being opened here, while single-file watchers are opened before they
 * are cached. Dispose disposes every cached watcher and empties the cache, and any exception is
 * logged rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// 文件变化
    /// </summary>
    public static class FileWatcherManager
    {
        /// <summary>
        /// 缓存
        /// </summary>
        private static readonly Dictionary<string, FileWatcher> _dicWatchers = new Dictionary<string, FileWatcher>();

        #region 对外方法
        /// <summary>
        /// 监听文件夹
        /// </summary>
        public static FileWatcher WatchDirectory(string strPath, string filter, bool isIncludeSubdirectories)
        {
            // For example, path "C:\logs" with filter "*.txt" gives the key "C:\logs_*.txt".
            // isIncludeSubdirectories is not part of the key, so a later call that differs only in
            // that flag gets the first watcher back.
            string key = strPath + "_" + filter;
            lock (_dicWatchers)
            {
                if (_dicWatchers.ContainsKey(key))
                {
                    return _dicWatchers[key];
                }
                FileWatcher watcher = new FileWatcher(strPath, filter, string.Empty, isIncludeSubdirectories);
                _dicWatchers.Add(key, watcher);
                return watcher;
            }
        }
        /// <summary>
        /// 监听单文件
        /// </summary>
        public static FileWatcher WatchFile(string strFileName)
        {
            string key = strFileName;
            lock (_dicWatchers)
            {
                if (_dicWatchers.ContainsKey(key))
                {
                    return _dicWatchers[key];
                }
                // The watcher is given the file's directory, an empty filter and the full file
                // name, with subdirectories off. The key is the file name exactly as passed, so
                // two spellings of the same path create two watchers.
                FileWatcher watcher = new FileWatcher(Path.GetDirectoryName(strFileName), string.Empty, strFileName, false);
                watcher.Open();
                _dicWatchers.Add(key, watcher);
                return watcher;
            }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        public static void Dispose()
        {
            try
            {
                lock (_dicWatchers)
                {
                    // Copying the values to an array means the dictionary is not enumerated while
                    // its watchers are being disposed. Clear runs after the loop, so a later Watch
                    // call creates new watchers.
                    FileWatcher[] items = _dicWatchers.Values.ToArray();
                    if (items != null && items.Length != 0)
                    {
                        for (int i = 0; i < items.Length; i++)
                        {
                            items[i].Dispose();
                        }
                    }
                    _dicWatchers.Clear();
                }
            }
            catch (Exception ex)
            {
                PubMethod.WriteOpearte(ex.ToString());
            }
        }
        #endregion
    }
}
