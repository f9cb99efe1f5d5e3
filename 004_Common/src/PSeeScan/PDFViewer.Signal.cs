using System.Threading;

namespace ZENTANOR.ScanTool
{
    public partial class PDFViewer
    {
        /// <summary>
        /// 等待第二次启动信号的登记；窗体销毁时注销，否则已关闭的窗体仍会抢走信号
        /// </summary>
        private RegisteredWaitHandle m_ShowWindowWait;
    }
}
