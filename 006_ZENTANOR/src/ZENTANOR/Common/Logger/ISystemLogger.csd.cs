using System;
using ZENTANOR.Common.Function;
using ZENTANOR.Common.Resources;

namespace ZENTANOR.Common.Logger
{
    /// <summary>
    /// Write overloads run synchronously and return a bool. The WriterAsyn and WriterDelay
    /// overloads return nothing, so within this interface LastError is the only place their
    /// failures can surface. A delay of 1500 waits one and a half seconds before writing.
    /// </summary>
    public interface ISystemLogger : IDisposable
    {
        /// <summary>
        /// Overloads with a logFileName argument name their target file explicitly.
        /// </summary>
        string LogFileName { get; }
        /// <summary>
        /// 最大日志文件大小。
        /// </summary>
        long MaxFileSize { get; }

        /// <summary>
        /// 同步写入一条新信息到日志文件。
        /// </summary>
        /// <param name="message">要写入的日志信息。</param>
        bool Write(string message);

        /// <summary>
        /// 同步写入异常到日志文件。
        /// </summary>
        /// <param name="ex">要写入的异常。</param>
        /// <returns></returns>
        bool Write(Exception ex);

        /// <summary>
        /// 异步写入一条新信息到日志文件。
        /// </summary>
        /// <param name="message">要写入的日志信息。</param>
        void WriterAsyn(string message);

        /// <summary>
        /// 异步写入异常到日志文件。
        /// </summary>
        /// <param name="ex">要写入的异常。</param>
        void WriterAsyn(Exception ex);

        /// <summary>
        /// 异步将信息跟踪到日志文件。
        /// </summary>
        /// <param name="logFileName">指定日志文件。</param>
        /// <param name="message">要写入的日志信息或异常的Message。</param>
        void WriterAsyn(string logFileName, string message);

        /// <summary>
        /// 异步写入一条新信息到日志文件。
        /// </summary>
        /// <param name="message">要写入的日志信息。</param>
        void WriterDelay(string message);

        /// <summary>
        /// 异步写入一条新信息到日志文件。
        /// </summary>
        /// <param name="message">要写入的日志信息。</param>
        /// <param name="delay">开始写入前等待的时间量，以毫秒为单位。</param>
        void WriterDelay(string message, int delay);

        /// <summary>
        /// 异步将信息跟踪到日志文件。
        /// </summary>
        /// <param name="logFileName">指定日志文件。</param>
        /// <param name="message">要写入的日志信息或异常的Message。</param>
        void WriterDelay(string logFileName, string message);

        /// <summary>
        /// 异步将信息跟踪到日志文件。
        /// </summary>
        /// <param name="logFileName">指定日志文件。</param>
        /// <param name="message">要写入的日志信息或异常的Message。</param>
        /// <param name="delay">开始写入前等待的时间量，以毫秒为单位。</param>
        void WriterDelay(string logFileName, string message, int delay);

        /// <summary>
        /// 发生日志写入错误。
        /// </summary>
        Exception LastError { get; }
    }

    /// <summary>
    /// 写入到日志的回调函数。
    /// </summary>
    /// <param name="logFileName">日志文件。</param>
    /// <param name="message">信息。</param>
    public delegate void WriteHandler(string logFileName, string message);
}
