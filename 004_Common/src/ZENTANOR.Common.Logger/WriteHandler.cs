/*
 * Delegate taking a log file name and a message, returning nothing.
 */
namespace ZENTANOR.Common.Logger
{
    public delegate void WriteHandler(string logFileName, string message);
}
