/*
 * Watches a directory for created, changed, deleted and renamed entries with FileSystemWatcher,
 * and also polls known files' last-write times on a timer to detect content edits. Open creates
 * the directory if needed, wires the watcher and snapshots matching files into a path-to-timestamp
 * map. Close unwires the watcher, stops the timer and clears both the map and the pending queue.
 * Each detected change is raised through FileChanged, filtered to one path when a file name was
 * given. Content edits are also queued, deduplicated by path, and offered one at a time through
 * FileModifyContentQueue. The map and the queue are each locked on themselves because watcher and
 * timer callbacks arrive on other threads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// 文件或文件夹监控类，监控对象的新建、重命名、属性修改、删除等动作
    /// </summary>
    public class FileWatcher:IDisposable
    {
        /// <summary>
        /// 监控文件夹
        /// </summary>
        private FileSystemWatcher fileSystemWatcher = null;
        /// <summary>
        /// 需要监控的路径
        /// </summary>
        private string m_watchFilePath = string.Empty;
        /// <summary>
        /// 需要监控的文件类型、，格式必须是*.*
        /// </summary>
        private string m_watchFileFilter = string.Empty;
        /// <summary>
        /// 指定监控的文件名
        /// </summary>
        private string m_watchFileName = string.Empty;
       
        /// <summary>
        /// Copied to FileSystemWatcher.IncludeSubdirectories and also decides whether the initial
        /// snapshot searches all subdirectories.
        /// </summary>
        private bool m_isIncludeSubdirectories = false;
        

        /// <summary>
        /// Set true after the watcher is enabled and cleared first thing in Close; the Created
        /// handler reads it before starting the polling timer.
        /// </summary>
        private bool m_isWatch = false;
        public bool IsWatch
        {
            get { return m_isWatch; }
           
        }

        // 队列
        private CustomQueue<FileChangeInformation> m_queue = null;
        /// <summary>
        /// Set true by Dispose just before it closes the watcher; callers can only read it.
        /// </summary>
        private bool m_isDisposabled = false;

        public bool IsDisposabled
        {
            get { return m_isDisposabled; }
            private set { m_isDisposabled = value; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="path">监控文件夹路径</param>
        /// <param name="filter">监控的文件类型.后辍，比如“*.*”</param>
        /// <param name="watchFileName">指定需要监控的文件名称，如果为空，表示全部文件</param>
        /// <param name="includeSubdirectories">是否监控包括子目录的文件夹</param>
        public FileWatcher(string path, string filter, string watchFileName, bool includeSubdirectories)
        {
            m_watchFilePath = path;
            m_watchFileFilter = filter;
            m_watchFileName = watchFileName;
            m_isIncludeSubdirectories = includeSubdirectories;
            // Derives the filter from the watched name's extension, overriding the filter
            // argument: "C:\in\report.xml" gives "*.xml". A name without an extension leaves the
            // given filter in place.
            if (!string.IsNullOrEmpty(watchFileName))
            {
                string fileEx = Path.GetExtension(watchFileName);
                if (fileEx != null && fileEx.Length > 0)
                {
                    m_watchFileFilter = "*" + fileEx;
                }
            }
            // Created once here and only cleared afterwards, never replaced, so locking on it
            // stays valid across Close and a later Open.
            m_queue = new CustomQueue<FileChangeInformation>();
        }
        /// <summary>
        /// 打开文件夹监视
        /// </summary>
        public void Open()
        {
            // Creating the directory lets Open succeed on a path that does not exist yet, which
            // both FileSystemWatcher and Directory.GetFiles below need.
            if (!Directory.Exists(m_watchFilePath))
            {
                Directory.CreateDirectory(m_watchFilePath);
            }
            if (string.IsNullOrEmpty(m_watchFileFilter)) //所有文件
            {
                fileSystemWatcher = new FileSystemWatcher(m_watchFilePath);
            }
            else
            {
                fileSystemWatcher = new FileSystemWatcher(m_watchFilePath, m_watchFileFilter);
            }
            fileSystemWatcher.Created += new FileSystemEventHandler(FileSystemWatcher_EventHandler);
            fileSystemWatcher.Changed += new FileSystemEventHandler(FileSystemWatcher_EventHandler);
            fileSystemWatcher.Deleted += new FileSystemEventHandler(FileSystemWatcher_EventHandler);
            fileSystemWatcher.Renamed += new RenamedEventHandler(FileSystemWatcher_EventHandler_Rename);
            fileSystemWatcher.IncludeSubdirectories = m_isIncludeSubdirectories; //是否监视子目录信息
            // Events start flowing only from here, so the handler wiring and subdirectory setting
            // above must already be in place.
            fileSystemWatcher.EnableRaisingEvents = true;
            m_isWatch = true;
            // The snapshot runs after events are enabled; it clears the map first, so entries the
            // Created handler added just before are replaced by the scan's values.
            RegeditFileWatcherBegin();
        }

        /// <summary>
        /// Maps each polled file's full path to its LastWriteTime in ToBinary form; the timer
        /// compares against these values to spot content edits. It is also the lock that guards
        /// itself and the timer field.
        /// </summary>
        private Dictionary<string, long> list = new Dictionary<string, long>();


        /// <summary>
        /// Polling timer; null while no files are polled, and created or disposed only while the
        /// map lock is held.
        /// </summary>
        Timer timer = null;

        /// <summary>
        /// 关闭文件夹监视
        /// </summary>
        public void Close()
        {
            // Cleared before anything else, so a Created event arriving during shutdown does not
            // start a new timer.
            m_isWatch = false;

            if (fileSystemWatcher != null)
            {
                // Removing with new delegate instances works because delegate equality compares
                // target and method.
                fileSystemWatcher.Created -= new FileSystemEventHandler(FileSystemWatcher_EventHandler);
                fileSystemWatcher.Changed -= new FileSystemEventHandler(FileSystemWatcher_EventHandler);
                fileSystemWatcher.Deleted -= new FileSystemEventHandler(FileSystemWatcher_EventHandler);
                fileSystemWatcher.Renamed -= new RenamedEventHandler(FileSystemWatcher_EventHandler_Rename);
                fileSystemWatcher.EnableRaisingEvents = false;
                fileSystemWatcher = null;
            }
            // Stops polling and discards queued content edits, so they are not offered again after
            // a later Open.
            RegeditFileWatcherStop();
        }

        /// <summary>
        /// 文件系统监视事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FileSystemWatcher_EventHandler(object sender, FileSystemEventArgs e)
        {
            FileChangeType changeType = FileChangeType.Unknow;
            switch (e.ChangeType)
            {
                
                case WatcherChangeTypes.Created:
                    // Created fires for folders too; only files are added to the polling map.
                    if (Directory.Exists(e.FullPath))
                    {
                        changeType = FileChangeType.NewFolder;
                        
                    }
                    else
                    {
                        changeType = FileChangeType.NewFile;
                        // 新文件也纳入内容修改的轮询；打开时文件夹为空则此时才开始轮询
                        lock (list)
                        {
                            // Uses the indexer rather than Add, so a path already recorded by the
                            // scan or an earlier create is overwritten instead of throwing.
                            list[e.FullPath] = new FileInfo(e.FullPath).LastWriteTime.ToBinary();
                            if (timer == null && m_isWatch)
                            {
                                // First tick after 1000 ms, then every 2000 ms, the same schedule
                                // RegeditFileWatcherBegin uses.
                                timer = new Timer(loopRegeditFileChange, null, 1000, 2000);
                            }
                        }
                    }
                    break;
                case WatcherChangeTypes.Changed:
                    // Changed events on a directory are dropped and raise nothing.
                    if (Directory.Exists(e.FullPath))
                    {
                        return;   
                    }
                    changeType = FileChangeType.Change;
                    break;
                case WatcherChangeTypes.Deleted:
                    changeType = FileChangeType.Delete;
                    break;

                // Any other change type keeps Unknow and is still reported.
                default:
                    
                    break;
            }
            // Non-rename events carry the same path and name as both old and new values.
            FileChangeInformation info = new FileChangeInformation(
                Guid.NewGuid().ToString(),
                changeType,
                e.FullPath,
                e.FullPath,
                e.Name,
                e.Name);
            OnFileChanged(new FileChangeInformationEventArgs(info));
        }


        /// <summary>
        /// Returns true only if the file opens for reading with no sharing and yields one byte.
        /// While another process holds it open, File.Open throws an IOException and false is
        /// returned. A missing file also gives false because FileNotFoundException derives from
        /// IOException. Other exceptions, such as UnauthorizedAccessException, propagate.
        /// </summary>
        public static bool IsFileReady(String filename)
        {
            // If the file can be opened for exclusive access it means that the file
            // is no longer locked by another process.
            try
            {
                using (FileStream inputStream = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    inputStream.ReadByte();
                    return true;
                }
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// 文件系统监视事件处理,重命名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FileSystemWatcher_EventHandler_Rename(object sender, RenamedEventArgs e)
        {
            // A rename is the only event here that carries distinct old and new paths and names.
            FileChangeInformation info = new FileChangeInformation(Guid.NewGuid().ToString(),
                FileChangeType.Rename,
                e.OldFullPath,
                e.FullPath,
                e.OldName,
                e.Name);
            OnFileChanged(new FileChangeInformationEventArgs(info));
        }

        public event EventHandler<FileChangeInformationEventArgs> FileChanged;
        /// <summary>
        /// 文件修改或删除的时候发生
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnFileChanged(FileChangeInformationEventArgs e)
        {
            try
            {
                if (FileChanged != null)
                {
                    //普通文件夹的时候
                    if (m_watchFileName != null && m_watchFileName.Length > 0)
                    {
                        // Compares the event's new full path with the watched name, ignoring case.
                        // The watched name must therefore equal a full path built from the watched
                        // directory; a bare file name never matches. A rename away from the
                        // watched name is not reported.
                        if (string.Compare(e.Infomation.NewFullPath, m_watchFileName, true) == 0)
                        {
                            FileChanged(this, e);
                        }
                    }
                    else
                    {
                        FileChanged(this, e);
                    }                   
                }
            }
            catch (Exception ex)
            {
                // A throwing subscriber is logged and swallowed, which skips later subscribers in
                // the invocation list but keeps the watcher and timer running.
                PubMethod.WriteOpearte(ex.ToString());
            }
        }


        public event EventHandler<FileChangeInformationEventArgs> FileModifyContentQueue;
        /// <summary>
        /// 文件修改或删除的时候发生
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnFileModifyContentQueue(FileChangeInformationEventArgs e)
        {
            try
            {
                if (FileModifyContentQueue != null)
                {
                    //普通文件夹的时候
                    if (m_watchFileName != null && m_watchFileName.Length > 0)
                    {
                        // Uses the same filtering as OnFileChanged, so a queued entry whose path
                        // does not match runs no handler.
                        if (string.Compare(e.Infomation.NewFullPath, m_watchFileName, true) == 0)
                        {
                            FileModifyContentQueue(this, e);
                        }
                    }
                    else
                    {
                        FileModifyContentQueue(this, e);
                    }
                }
            }
            catch (Exception ex)
            {
                PubMethod.WriteOpearte(ex.ToString());
            }
        }

        /// <summary>
        /// 启动文件监视
        /// </summary>
        private void RegeditFileWatcherBegin()
        {
            // Disposes any earlier timer before rebuilding, so a repeated start does not leave a
            // previous timer ticking.
            lock (list)
            {
                if (timer != null)
                {
                    timer.Dispose();
                    timer = null;
                }
                list.Clear();
                // Uses "*" when there is no filter, and searches subdirectories exactly when the
                // watcher does.
                string[] files = Directory.GetFiles(m_watchFilePath, string.IsNullOrEmpty(m_watchFileFilter) ? "*" : m_watchFileFilter, m_isIncludeSubdirectories ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
                if (files != null)
                {
                    foreach (string file in files)
                    {
                        list.Add(file, new FileInfo(file).LastWriteTime.ToBinary());
                    }
                }
                // With no matching files, no timer runs until the Created handler sees the first
                // new file.
                if (list.Count > 0)
                {
                    timer = new Timer(loopRegeditFileChange, null, 1000, 2000);
                }
            }
        }

        /// <summary>
        /// 停止文件监视
        /// </summary>
        private void RegeditFileWatcherStop()
        {
            lock (list)
            {
                if (timer != null)
                {
                    timer.Dispose();
                    timer = null;
                }
                list.Clear();
            }
            // The queue lock is taken only after the map lock is released.
            lock (m_queue)
            {
                m_queue.Clear();
            }
        }

        
        private void cache(FileChangeInformation info)
        {
            // Only polled content edits are queued; events from the FileSystemWatcher itself never
            // reach the queue.
            if (info.ChangeType != FileChangeType.FileContentModify)
            {
                return;
            }
            lock (m_queue)
            {
                // An edit for a path already waiting is dropped, so several saves of one file
                // before it is handled leave a single entry. ToList copies the queue on each call.
                if (m_queue.ToList().Exists(p => p.ChangeType == info.ChangeType && p.NewFullPath == info.NewFullPath))
                {
                    return;
                }
                m_queue.Enqueue(info);
            }
        }

        /// <summary>
        /// 自动
        /// </summary>
        /// <param name="o"></param>
        private void loopRegeditFileChange(object o)
        {
            try
            {
                lock (list)
                {
                    if (list != null)
                    {
                        // Iterates a ToArray copy because the loop writes list[key], which would
                        // invalidate an enumerator over the dictionary.
                        foreach (KeyValuePair<string, long> item in list.ToArray())
                        {
                            string key = item.Key;
                            long value = new FileInfo(key).LastWriteTime.ToBinary();
                            // Any inequality counts as an edit, so a timestamp that moves
                            // backwards is reported too.
                            if (value != item.Value)
                            {
                                list[key] = value;
                                string name = new FileInfo(key).Name;
                                FileChangeInformation info = new FileChangeInformation(Guid.NewGuid().ToString(),
                                    FileChangeType.FileContentModify,
                                    key,
                                    key,
                                    name,
                                    name);
                                cache(info);
                                // Raised while the map lock is held, so FileChanged handlers on
                                // this path hold up the Created handler until they return.
                                OnFileChanged(new FileChangeInformationEventArgs(info));
                            }
                        }
                    }
                }
                lock (m_queue)
                {
                    // Only the head is offered per tick: three queued edits take at least three
                    // ticks, about 6 seconds, to drain.
                    FileChangeInformation peekInfo = m_queue.Count > 0 ? m_queue.Peek() : null;
                    if (peekInfo != null)
                    {
                        FileChangeInformationEventArgs ea = new FileChangeInformationEventArgs(peekInfo);
                        OnFileModifyContentQueue(ea);
                        // IsHandled starts true, so with no subscriber, or a head filtered out by
                        // the watched name, the entry is dequeued anyway. A handler that sets it
                        // false keeps the same head for the next tick, holding back everything
                        // behind it.
                        if (ea.IsHandled)
                        {
                            m_queue.Dequeue();
                        }
                    }
                }
                
               
            }
            catch (Exception ex)
            {
                // Any exception is logged and the rest of that tick is skipped; the timer keeps
                // ticking.
                PubMethod.WriteOpearte(ex.ToString());
            }
        }

        public void Dispose()
        {
            // The flag is set before Close runs.
            IsDisposabled = true;
            // Call Close
            Close();
        }
    }

    /// <summary>
    /// Queue&lt;T&gt; with two settable properties that this class only stores; FileWatcher uses
    /// the parameterless constructor and leaves them at their defaults.
    /// </summary>
    public class CustomQueue<T> : Queue<T>
    {
        public CustomQueue()
        {

        }

        public CustomQueue(bool isPersistence, string persistenceFilePath)
        {
            IsPersistence = isPersistence;
            PersistenceFilePath = persistenceFilePath;
        }

        private bool m_isPersistence;
        public bool IsPersistence
        {
            get { return m_isPersistence; }
            set { m_isPersistence = value; }
        }
        private string m_persistenceFilePath;
        public string PersistenceFilePath
        {
            get { return m_persistenceFilePath; }
            set { m_persistenceFilePath = value; }
        }

    }
}
