using System.Windows.Forms;

namespace DotNETViewerComponent
{
    public partial class DocumentView
    {
        /// <summary>
        /// 滚轮事件：OnMouseWheel 自己滚动/缩放后发出（不经 ScrollableControl 再滚一次），比较时其他窗口据此跟随
        /// </summary>
        public new event MouseEventHandler MouseWheel;
    }
}
