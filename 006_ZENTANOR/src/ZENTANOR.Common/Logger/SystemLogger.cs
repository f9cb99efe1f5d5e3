/*
 * Appends timestamped lines to log files under the application's log folder. A line can be written
 * at once, on an asynchronous delegate call, or after a delay handed to ObjectManager. Every path
 * ends in Write(logFileName, message), which serializes writers on one lock, picks the target file
 * and rolls over to numbered files past 6 MiB. Write records a failure in LastError instead of
 * throwing. Default is a shared instance writing to ComSystemLog.txt, and Create builds an
 * instance with its own file name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using ZENTANOR.Common.MemoManager;
using ZENTANOR.Common.Shared;
using ZENTANOR.Common.Component;

namespace ZENTANOR.Common.Logger
{
    /// <summary>
    /// 应用程序中为Common基础模块提供日志服务的对象
    /// </summary>
    public class SystemLogger : ISystemLogger
    {
        #region Private Member
        /// <summary>
        /// 写入时会将当前消息加入到此队列，异步写入会根据此队列确定写入的内容及做出的写入顺序
        /// </summary>
        private readonly object m_syncWriteObject = new object();
        /// <summary>
        /// Guards DelayQueue, both when WriterDelay enqueues and when a delayed callback dequeues.
        /// </summary>
        private readonly object m_syncSequenceWriteObject = new object();
        /// <summary>
        /// Created on first use by the DelayQueue property.
        /// </summary>
        private Queue<string> m_delayQueue = null;
        /// <summary>
        /// Cleared at the start of each Write and set only when that Write fails, so it describes
        /// the latest call alone.
        /// </summary>
        private Exception m_lastError = null;
        /// <summary>
        /// A bare file name that LogFileName combines with the log folder; null or empty selects
        /// ComSystemLog.txt.
        /// </summary>
        private string m_logFileName = null;
        private static SystemLogger m_default = null;
        #endregion
        protected SystemLogger()
        {
            m_delayQueue = null;
            m_lastError = null;
        }
        protected SystemLogger(string logFileName)
        {
            m_delayQueue = null;
            m_lastError = null;
            m_logFileName = logFileName;
        }

        public static SystemLogger Create(string logFileName)
        {
            return new SystemLogger(logFileName);
        }
        protected Queue<string> DelayQueue
        {
            get
            {
                if (m_delayQueue == null)
                {
                    m_delayQueue = new Queue<string>();
                }
                return m_delayQueue;
            }
        }

        /// <summary>
        /// 获取系统的默认日志系统
        /// </summary>
        public static SystemLogger Default
        {
            get
            {
                // Created lazily on first access, without a lock.
                if (m_default == null)
                {
                    m_default = new SystemLogger();
                }
                return m_default;
            }
        }

        /// <summary>
        /// 获取用于记录基础通讯错误的文件全路径名称
        /// </summary>
        public virtual string LogFileName
        {
            get
            {
                // The folder is created on every read if it is missing, so reading this property
                // touches the disk and can throw.
                if (m_logFileName != null && m_logFileName.Length > 0)
                {
                    string parentPath = AppBaseInfo.AppBasicOperateLogsPath;
                    if (!Directory.Exists(parentPath))
                    {
                        Directory.CreateDirectory(parentPath);
                    }
                    else { }

                    return PubMethod.Combine(parentPath, m_logFileName);
                }
                else
                {
                    string parentPath = AppBaseInfo.AppBasicOperateLogsPath;
                    if (!Directory.Exists(parentPath))
                    {
                        Directory.CreateDirectory(parentPath);
                    }
                    else { }

                    return PubMethod.Combine(parentPath, "ComSystemLog.txt");
                }
            }
        }

        public long MaxFileSize
        {
            get
            {
                // 6 × 1024 × 1024 = 6,291,456 bytes.
                return 1024 * 1024 * 6; //每个文件即便被占用也只允许最大为6M
            }
        }

        /// <summary> 获取最近发生的系统异常 </summary>
        public System.Exception LastError
        {
            get
            {
                return m_lastError;
            }
        }

        public bool Write(string message)
        {
            return Write(null, message);
        }
        /// <summary>
        /// 写一个异常到系统日志
        /// </summary>
        /// <param name="ex">异常</param>
        /// <returns>返回操作成功或失败</returns>
        public bool Write(Exception ex)
        {
            if (ex != null)
            {
                // The exception's message and stack trace are written on two lines. A null
                // exception writes nothing and returns false.
                return Write(null, ex.Message + "\r\n" + ex.StackTrace);
            }
            else { }

            return false;
        }
        public void WriterAsyn(string message)
        {
            this.WriterAsyn(null, message);
        }
        /// <summary>
        /// 异步写一个异常到系统日志文件
        /// </summary>
        /// <param name="ex">异常</param>
        public void WriterAsyn(Exception ex)
        {
            if (ex != null)
            {
                this.WriterAsyn(null, ex.Message + "\r\n" + ex.StackTrace);
            }
            else { }
        }

        /// <summary>
        /// Write's result is discarded, so a failed asynchronous write shows only through
        /// LastError.
        /// </summary>
        public void WriterAsyn(string logFileName, string message)
        {
            //系统级日志服务异步委托
            WriteHandler asyncWriter = new WriteHandler(delegate(string fileName, string content)
            {
                Write(fileName, content);
            });
            AsyncCallback callback = new AsyncCallback(delegate(IAsyncResult ar)
            {
                WriteHandler d = (WriteHandler)ar.AsyncState;
                d.EndInvoke(ar);
            });

            asyncWriter.BeginInvoke(logFileName, message, callback, asyncWriter);
        }
        /// <summary>
        /// 延迟写一个异常到系统日志
        /// </summary>
        /// <param name="ex">异常</param>
        public void WriterDelay(Exception ex)
        {
            // ex.ToString() throws NullReferenceException for a null ex at the call, unlike the
            // synchronous Write(Exception).
            this.WriterDelay(ex.ToString(), 2000);
        }
        /// <summary>
        /// 延迟写一条消息到系统日志
        /// </summary>
        /// <param name="message">消息</param>
        public void WriterDelay(string message)
        {
            this.WriterDelay(message, 2000);
        }

        /// <summary>
        /// 延迟写一条消息到系统日志
        /// </summary>
        /// <param name="message">消息</param>
        /// <param name="delay">延迟的毫秒数</param>
        public void WriterDelay(string message, int delay)
        {
            //以队列顺序写入消息
            lock (m_syncSequenceWriteObject)
            {
                // Enqueuing under the lock keeps the queue in call order.
                this.DelayQueue.Enqueue(message);
            }

            //将超时任务添加到后台线程的管理器中，由于线程对其进行轮询时，对此线程将进行超时检查
            ThreadTimeoutCallback callBack = new ThreadTimeoutCallback(
            delegate(object[] values)
            {
                // Each timeout writes the oldest queued message, not the one it was created with,
                // so messages come out in call order even if their delays differ. After
                // WriterDelay("a", 5000) and then WriterDelay("b", 100), "a" is written when the
                // shorter callback runs and "b" later.
                lock (m_syncSequenceWriteObject)
                {
                    string message2save = null;

                    //检测是否当前队列还有等待写入的消息，如果有则获取下一条
                    if (DelayQueue.Count > 0)
                    {
                        message2save = DelayQueue.Dequeue();
                    }

                    // Empty messages are dequeued but never written.
                    if (message2save != null && message2save.Length > 0)
                    {
                        this.Write(message2save);
                    }
                    else
                    {
                    }
                }
            }, delay, new object[] { message });

            ObjectManager.Default.Add(callBack);
        }

        public void WriterDelay(string logFileName, string message)
        {
            this.WriterDelay(logFileName, message, 2000);
        }

        public void WriterDelay(string logFileName, string message, int delay)
        {
            // This overload skips DelayQueue, so the order follows the delays. The delay is raised
            // to at least 1000 ms: 200 becomes 1000, while 3000 stays 3000.
            ThreadTimeoutCallback callBack = new ThreadTimeoutCallback(
            delegate(object[] values)
            {
                // ToString is called on both stored values, so neither logFileName nor message may
                // be null.
                string logFile = values[0].ToString();
                string message2save = values[1].ToString();

                this.Write(logFile, message2save);
            }, Math.Max(1000, delay), new object[] { logFileName, message });

            ObjectManager.Default.Add(callBack);
        }

        /// <summary>
        /// 将消息写入到日志文件中
        /// </summary>
        /// <param name="logFileName">重定向系统日志记录文件，如果参数为null或长度等于0，则使用系统默认的文件</param>
        /// <param name="message">将要写入到日志文件中的消息</param>
        /// <returns>返回写入成功或失败的标志</returns>
        public virtual bool Write(string logFileName, string message)
        {
            // The lock is per instance. Two instances writing the same file are not serialized by
            // it, and FileShare.None then makes the second open fail, so that Write returns false.
            lock (this.m_syncWriteObject)
            {
                try
                {
                    m_lastError = null;

                    string sSysLogFullDir = logFileName;
                    // A logFileName passed in is used as a full path, not combined with the log
                    // folder. A bare name such as x.txt gives an empty folder path,
                    // CreateDirectory throws, and Write returns false.
                    if (string.IsNullOrEmpty(sSysLogFullDir))
                    {
                        sSysLogFullDir = LogFileName;
                    }
                    else { }

                    string FolderPath = Path.GetDirectoryName(sSysLogFullDir);

                    if (!Directory.Exists(FolderPath))
                    {
                        Directory.CreateDirectory(FolderPath);
                    }
                    else { }

                    //如果文件大小超出 预设值：最大的单个文件大小 ： 6M 时，分成多个文件写入
                    if (File.Exists(sSysLogFullDir) && new FileInfo(sSysLogFullDir).Length > this.MaxFileSize)
                    {
                        // The base file stays in use up to 6,291,456 bytes. Past that, name_0.ext,
                        // name_1.ext and so on are tried, and the first that is missing or smaller
                        // than the limit is taken. With ComSystemLog.txt at 7 MB and
                        // ComSystemLog_0.txt at 6.5 MB, the line goes to ComSystemLog_1.txt.
                        string fileName = Path.GetFileNameWithoutExtension(sSysLogFullDir);
                        string fileExt = Path.GetExtension(sSysLogFullDir);

                        int i = 0;
                        while (true)
                        {
                            string path = PubMethod.Combine(FolderPath, fileName + "_" + i + fileExt);
                            if (File.Exists(path))
                            {
                                if ((new FileInfo(path).Length) < MaxFileSize)
                                {
                                    sSysLogFullDir = path;
                                    break;
                                }
                                else { }
                            }
                            else
                            {
                                sSysLogFullDir = path;
                                break;
                            }
                            ++i;
                        }
                    }
                    else
                    {
                    }

                    // Each call opens the file in Append mode, which creates it if needed, writes
                    // one line and closes it. The line starts with local time to the millisecond,
                    // followed by a full-width colon.
                    using (StreamWriter sw = new StreamWriter(File.Open(sSysLogFullDir, FileMode.Append, FileAccess.Write, FileShare.None), Encoding.Default))
                    {
                        sw.WriteLine((DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss fff") + "：" + message);
                    }
                    return true;//记录系统日志每次写入为一行

                }
                catch (Exception exp)
                {
                    // No exception leaves Write; callers check the return value or LastError.
                    m_lastError = exp;
                    return false;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Nothing to release, since every write opens and closes its own file.
        /// </summary>
        public virtual void Dispose()
        {
        }
    }
}
