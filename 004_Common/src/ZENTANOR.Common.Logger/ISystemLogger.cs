/*
 * Logging contract: Write returns a bool, WriterAsyn and WriterDelay return nothing, and some
 * WriterDelay overloads add an int delay; several overloads take a log file name, and LastError
 * holds an Exception.
 */
namespace ZENTANOR.Common.Logger
{
    using System;

    public interface ISystemLogger : IDisposable
    {
        bool Write(string message);
        bool Write(Exception ex);
        void WriterAsyn(string message);
        void WriterAsyn(Exception ex);
        void WriterAsyn(string logFileName, string message);
        void WriterDelay(string message);
        void WriterDelay(string message, int delay);
        void WriterDelay(string logFileName, string message);
        void WriterDelay(string logFileName, string message, int delay);

        long MaxFileSize { get; }
        Exception LastError { get; }
        string LogFileName { get; }
    }
}
