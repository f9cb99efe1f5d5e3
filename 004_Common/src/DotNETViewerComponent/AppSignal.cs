using System.Threading;

namespace ZENTANOR.ScanTool
{
    /// <summary>
    /// 单实例信号（命名事件）：第二次启动（Program）把要打开的文件写入 PSeeScan\OpenFiles.tmp 后置位，主窗口收到后打开并显示
    /// </summary>
    public static class AppSignal
    {
        public const string Name = "ZENTANOR.PSeeScan.ShowWindow";
        public static readonly EventWaitHandle ShowWindowEvent = new EventWaitHandle(false, EventResetMode.AutoReset, Name);
    }
}
