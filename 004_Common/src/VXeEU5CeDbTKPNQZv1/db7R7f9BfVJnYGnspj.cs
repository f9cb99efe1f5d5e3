using System;
using System.Drawing;
using System.Windows.Forms;
using DotNETViewerComponent;
using i5IuKAsC9tPVSKF0tX;

namespace VXeEU5CeDbTKPNQZv1
{
    /// <summary>
    /// 画图形的工具的基类（原名已混淆）：鼠标位置、加入新图形、放开时结束
    /// </summary>
    internal abstract class db7R7f9BfVJnYGnspj : DrawTools.DrawTool
    {
        /// <summary>
        /// 工具的光标
        /// </summary>
        protected Cursor UyKMXgjJBQ()
        {
            return Cursors.Cross;
        }

        /// <summary>
        /// 鼠标在绘图区内容中的位置（限在绘图区内）
        /// </summary>
        protected Point NwXMsAoUcw(DrawArea a, MouseEventArgs b)
        {
            return new Point(Math.Max(0, Math.Min(b.X, a.ClientSize.Width - 1)) - a.AutoScrollPosition.X,
                Math.Max(0, Math.Min(b.Y, a.ClientSize.Height - 1)) - a.AutoScrollPosition.Y);
        }

        /// <summary>
        /// 加入新图形：其余取消选中，新图形在最前并选中，绘图区捕获鼠标
        /// </summary>
        protected void KS0Mgbvkkw(DrawArea a, VRCEbZ3Wl3YhOCvl0B o)
        {
            a.GraphicsList.UnselectAll();
            o.Selected = true;
            a.GraphicsList.Add(o);
            a.Capture = true;
            a.Refresh();
        }

        /// <summary>
        /// 放开：最新的图形变为正向矩形，释放鼠标
        /// </summary>
        public override void OnMouseUp(DrawArea a, MouseEventArgs b)
        {
            if (a.GraphicsList[0] != null)
            {
                a.GraphicsList[0].Normalize();
            }
            a.Capture = false;
            a.Refresh();
        }
    }
}
