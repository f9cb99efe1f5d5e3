/*
 * Appends timestamped text lines to log files under the application's operate-logs folder, and
 * moves on to numbered sibling files once a file passes 6 MiB. Every public entry point ends in
 * Write(logFileName, message), which holds the instance lock, so writes through one instance run
 * one at a time. The async variants run Write through a delegate's BeginInvoke, and the delay
 * variants hand a callback to ObjectManager.Default to run after a timeout. Failures are not
 * thrown: Write returns false and keeps the exception in LastError until the next write clears it.
 */
namespace ZENTANOR.Common.Logger
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using ZENTANOR.Common;
    using ZENTANOR.Common.Component;
    using ZENTANOR.Common.Shared;

    public class SystemLogger : ISystemLogger, IDisposable
    {
        /// <summary>
        /// Created on first use by DelayQueue; holds messages from WriterDelay(message, delay) that
        /// are waiting for their timers.
        /// </summary>
        private Queue<string> _delayQueue;
        private Exception _lastError;
        private string _logFileName;
        private readonly object _lock;
        private readonly object _lockDelay;
        /// <summary>
        /// Built on first read of Default; it has no file name, so it logs to AppBase.log.
        /// </summary>
        private static SystemLogger _default;

        protected SystemLogger()
        {
            this._lock = new object();
            this._lockDelay = new object();
            this._delayQueue = null;
            this._lastError = null;
        }

        protected SystemLogger(string logFileName)
        {
            this._lock = new object();
            this._lockDelay = new object();
            this._delayQueue = null;
            this._lastError = null;
            this._logFileName = logFileName;
        }

        public static SystemLogger Create(string logFileName)
        {
            return new SystemLogger(logFileName);
        }

        public virtual void Dispose()
        {
        }

        protected Queue<string> DelayQueue
        {
            get
            {
                if (this._delayQueue == null)
                {
                    this._delayQueue = new Queue<string>();
                }
                return this._delayQueue;
            }
        }

        public static SystemLogger Default
        {
            get
            {
                if (_default == null)
                {
                    _default = new SystemLogger();
                }
                return _default;
            }
        }

        /// <summary>
        /// Returns the configured name inside AppBasicOperateLogsPath, or AppBase.log there when no
        /// name is set. Both branches create the folder first, so reading this property touches the
        /// file system.
        /// </summary>
        public virtual string LogFileName
        {
            get
            {
                if ((this._logFileName != null) && (this._logFileName.Length > 0))
                {
                    string basicOperateLogsPath = AppBaseInfo.AppBasicOperateLogsPath;
                    if (!Directory.Exists(basicOperateLogsPath))
                    {
                        Directory.CreateDirectory(basicOperateLogsPath);
                    }
                    return PubMethod.Combine(basicOperateLogsPath, this._logFileName);
                }
                string str2 = AppBaseInfo.AppBasicOperateLogsPath;
                if (!Directory.Exists(str2))
                {
                    Directory.CreateDirectory(str2);
                }
                return PubMethod.Combine(str2, "AppBase.log");
            }
        }

        /// <summary>
        /// 0x600000 bytes is 6,291,456 (6 MiB), the size past which Write moves to a numbered file.
        /// </summary>
        public long MaxFileSize
        {
            get
            {
                return 0x600000L;
            }
        }

        public Exception LastError
        {
            get
            {
                return this._lastError;
            }
        }

        /// <summary>
        /// A null exception writes nothing and returns false.
        /// </summary>
        public bool Write(Exception ex)
        {
            if (ex == null)
            {
                return false;
            }
            return this.Write(null, ex.Message + "\r\n" + ex.StackTrace);
        }

        public bool Write(string message)
        {
            return this.Write(null, message);
        }

        public void WriterAsyn(Exception ex)
        {
            if (ex != null)
            {
                this.WriterAsyn(null, ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        public void WriterAsyn(string message)
        {
            this.WriterAsyn(null, message);
        }

        /// <summary>
        /// The handler is passed as the async state so WriteCompleted can call EndInvoke on it.
        /// Write's bool result is dropped, so a failure shows only in LastError.
        /// </summary>
        public void WriterAsyn(string logFileName, string message)
        {
            WriteHandler handler = new WriteHandler(this.WriteCallback);
            handler.BeginInvoke(logFileName, message, new AsyncCallback(WriteCompleted), handler);
        }

        private void WriteCallback(string logFileName, string message)
        {
            this.Write(logFileName, message);
        }

        private static void WriteCompleted(IAsyncResult ar)
        {
            ((WriteHandler) ar.AsyncState).EndInvoke(ar);
        }

        public void WriterDelay(Exception ex)
        {
            this.WriterDelay(ex.ToString(), 0x7d0);
        }

        public void WriterDelay(string message)
        {
            this.WriterDelay(message, 0x7d0);
        }

        /// <summary>
        /// The message is queued under _lockDelay before its timer is registered.
        /// WriterDelayCallback ignores its args and writes whatever is at the front of the queue,
        /// so messages come out in the order they were queued, not the order their timers fire.
        /// Default delay is 0x7d0 (2000).
        /// </summary>
        public void WriterDelay(string message, int delay)
        {
            lock (this._lockDelay)
            {
                this.DelayQueue.Enqueue(message);
            }
            ThreadTimeoutCallback obj = new ThreadTimeoutCallback(new TimeoutCallbackHandler(this.WriterDelayCallback), delay, new object[] { message });
            ObjectManager.Default.Add(obj);
        }

        private void WriterDelayCallback(object[] args)
        {
            lock (this._lockDelay)
            {
                string message = null;
                if (this.DelayQueue.Count > 0)
                {
                    message = this.DelayQueue.Dequeue();
                }
                if ((message != null) && (message.Length > 0))
                {
                    this.Write(message);
                }
            }
        }

        public void WriterDelay(string logFileName, string message)
        {
            this.WriterDelay(logFileName, message, 0x7d0);
        }

        /// <summary>
        /// This overload does not use the queue: file name and message travel in the callback args.
        /// The delay is raised to at least 0x3e8 (1000), so 200 becomes 1000 while 2000 stays 2000.
        /// </summary>
        public void WriterDelay(string logFileName, string message, int delay)
        {
            ThreadTimeoutCallback obj = new ThreadTimeoutCallback(new TimeoutCallbackHandler(this.WriterDelayFileCallback), Math.Max(0x3e8, delay), new object[] { logFileName, message });
            ObjectManager.Default.Add(obj);
        }

        private void WriterDelayFileCallback(object[] args)
        {
            string logFileName = args[0].ToString();
            string message = args[1].ToString();
            this.Write(logFileName, message);
        }

        public virtual bool Write(string logFileName, string message)
        {
            lock (this._lock)
            {
                try
                {
                    this._lastError = null;
                    string path = logFileName;
                    // A null or empty name falls back to LogFileName.
                    if (string.IsNullOrEmpty(path))
                    {
                        path = this.LogFileName;
                    }
                    // An explicit logFileName is used as given, so its directory is ensured here
                    // as well.
                    string directoryName = Path.GetDirectoryName(path);
                    if (!Directory.Exists(directoryName))
                    {
                        Directory.CreateDirectory(directoryName);
                    }
                    // Example: app.log is over 6 MiB, app_0.log is 7 MiB and app_1.log is missing,
                    // so the loop picks app_1.log. A numbered file still under the limit is
                    // reused, and the base file is never renamed.
                    if (File.Exists(path) && (new FileInfo(path).Length > this.MaxFileSize))
                    {
                        string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(path);
                        string extension = Path.GetExtension(path);
                        for (int i = 0; true; i++)
                        {
                            string str5 = PubMethod.Combine(directoryName, fileNameWithoutExtension + "_" + i + extension);
                            if (!File.Exists(str5))
                            {
                                path = str5;
                                break;
                            }
                            if (new FileInfo(str5).Length < this.MaxFileSize)
                            {
                                path = str5;
                                break;
                            }
                        }
                    }
                    // FileShare.None means an open handle elsewhere on the same file makes this
                    // throw, which ends in the catch below.
                    using (StreamWriter writer = new StreamWriter(File.Open(path, FileMode.Append, FileAccess.Write, FileShare.None), Encoding.Default))
                    {
                        // Each line is local time to the millisecond, with a colon before the
                        // milliseconds, then a tab and the message. A multi-line message keeps its
                        // own line breaks.
                        writer.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff") + "\t" + message);
                    }
                    return true;
                }
                catch (Exception exception)
                {
                    // Any failure, from directory creation to the write, is kept here instead of
                    // thrown.
                    this._lastError = exception;
                    return false;
                }
            }
        }
    }
}
