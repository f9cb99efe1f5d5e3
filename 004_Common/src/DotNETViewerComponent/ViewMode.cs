using System.Drawing;
using System.Windows.Forms;

namespace DotNETViewerComponent
{
    /// <summary>
    /// 视图的鼠标/键盘方式基类：默认方式拖动平移、滚轮翻动（Ctrl+滚轮缩放）、按键翻页
    /// location 为文档坐标（已加上滚动位置）
    /// </summary>
    public class ViewMode
    {
        protected DocumentView docView;
        private System.Drawing.Point _dragStart;
        private System.Drawing.Point _scrollStart;
        private bool _dragging;

        public ViewMode(DocumentView view)
        {
            docView = view;
        }

        public virtual void MouseDown(MouseEventArgs e, System.Drawing.Point location)
        {
            if (e.Button == MouseButtons.Left)
            {
                _dragging = true;
                _dragStart = e.Location;
                _scrollStart = docView.Scroll;
                docView.Cursor = Cursors.Hand;
            }
        }

        public virtual void MouseMove(MouseEventArgs e, System.Drawing.Point location)
        {
            if (_dragging)
            {
                docView.Scroll = new System.Drawing.Point(_scrollStart.X - (e.X - _dragStart.X), _scrollStart.Y - (e.Y - _dragStart.Y));
            }
        }

        public virtual void MouseUp(MouseEventArgs e, System.Drawing.Point location)
        {
            _dragging = false;
            docView.Cursor = Cursors.Default;
        }

        public virtual void MouseDoubleClick(MouseEventArgs e, System.Drawing.Point location)
        {
            if (e.Button == MouseButtons.Middle)
            {
                docView.RequestZoom(new ZoomEventArgs(0, FitModes.FitPage));
            }
        }

        public virtual void MouseWheel(MouseEventArgs e, System.Drawing.Point location)
        {
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                docView.RequestZoom(new ZoomEventArgs(docView.Zoom * (e.Delta > 0 ? 1.25 : 0.8), FitModes.FitNone));
            }
            else
            {
                docView.ScrollBy(0, -e.Delta);
            }
        }

        public virtual void KeyDown(KeyEventArgs e)
        {
            int page = docView.ClientSize.Height - 20;
            switch (e.KeyCode)
            {
                case Keys.PageDown: docView.ScrollBy(0, page); break;
                case Keys.PageUp: docView.ScrollBy(0, -page); break;
                case Keys.Down: docView.ScrollBy(0, 40); break;
                case Keys.Up: docView.ScrollBy(0, -40); break;
                case Keys.Right: docView.ScrollBy(40, 0); break;
                case Keys.Left: docView.ScrollBy(-40, 0); break;
                case Keys.Home: docView.GoToPage(0); break;
                case Keys.End: docView.GoToPage(docView.NumPages - 1); break;
                default: return;
            }
            e.Handled = true;
        }
    }
}
