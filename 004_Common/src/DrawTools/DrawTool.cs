using System.Windows.Forms;
using DotNETViewerComponent;

namespace DrawTools
{
    /// <summary>
    /// 绘图工具：处理绘图区中的鼠标事件
    /// </summary>
    public abstract class DrawTool
    {
        public abstract void OnMouseDown(DrawArea drawArea, MouseEventArgs e);

        public abstract void OnMouseMove(DrawArea drawArea, MouseEventArgs e);

        public abstract void OnMouseUp(DrawArea drawArea, MouseEventArgs e);
    }
}
