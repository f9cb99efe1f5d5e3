using System.Threading;

namespace ZENTANOR.ScanTool
{
    /// <summary>
    /// 单实例信号：第二个实例把要打开的文件写入临时文件后置位，主窗口收到后打开并显示
    /// </summary>
    public static class AppSignal
    {
        public static readonly EventWaitHandle ShowWindowEvent = new EventWaitHandle(false, EventResetMode.AutoReset);
    }
}
