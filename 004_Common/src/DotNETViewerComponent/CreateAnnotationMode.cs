using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using PDFL = Datalogics.PDFL;

namespace DotNETViewerComponent
{
    /// <summary>
    /// 创建批注的方式：在页上按下、拖动、松开画出圆、矩形、直线、折线（两点）或笔迹（自由线），
    /// 松开时按属性建批注并回到编辑方式；右键或 Esc 取消。CreateSignMode、CreateTextAnnotationMode 的基类
    /// </summary>
    public class CreateAnnotationMode : ViewMode
    {
        protected bool captured;
        protected int capturedPage = -1;
        protected GuideRect capturedGuide;
        protected AnnotationProperties properties;

        private System.Drawing.Point _start;
        private System.Drawing.Point _end;
        private readonly List<System.Drawing.Point> _trace = new List<System.Drawing.Point>();

        public CreateAnnotationMode(DocumentView view, string annoSubType) : base(view)
        {
            AnnotationProperties defaults = view.ActiveProps;
            properties = new AnnotationProperties(annoSubType);
            properties.ForeColor = defaults.ForeColor;
            properties.LineWidth = defaults.LineWidth;
            properties.Solid = defaults.Solid;
            properties.DashPattern = defaults.DashPattern;
            properties.HasFill = defaults.HasFill;
            properties.InteriorColor = defaults.InteriorColor;
            view.ActiveAnnotation = null;
        }

        /// <summary>
        /// 在页面上时显示十字光标（已按下时总是十字）
        /// </summary>
        protected void SetCursor(System.Drawing.Point location, bool isCaptured)
        {
            docView.Cursor = isCaptured || docView.GetPageByCoord(location) != -1 ? Cursors.Cross : Cursors.Default;
        }

        public override void MouseDown(MouseEventArgs e, System.Drawing.Point location)
        {
            if (!docView.EditPermission || e.Button != MouseButtons.Left)
            {
                return;
            }
            int page = docView.GetPageByCoord(location);
            if (page == -1)
            {
                return;
            }
            captured = true;
            capturedPage = page;
            _start = _end = location;
            _trace.Clear();
            _trace.Add(location);
        }

        public override void MouseMove(MouseEventArgs e, System.Drawing.Point location)
        {
            SetCursor(location, captured);
            if (!captured)
            {
                return;
            }
            _end = location;
            _trace.Add(location);
            docView.Refresh();
            using (Graphics g = docView.CreateGraphics())
            using (Pen pen = new Pen(properties.ForeColor, 1) { DashStyle = DashStyle.Dash })
            {
                System.Drawing.Point offset = new System.Drawing.Point(-docView.Scroll.X, -docView.Scroll.Y);
                System.Drawing.Point[] points = (properties.Subtype == ZentanorAnnotWidgetTypeNames.Drawing ? _trace.ToArray() : new[] { _start, _end })
                    .Select(p => new System.Drawing.Point(p.X + offset.X, p.Y + offset.Y)).ToArray();
                if (properties.Subtype == ZentanorAnnotWidgetTypeNames.Circle || properties.Subtype == ZentanorAnnotWidgetTypeNames.Rect)
                {
                    g.DrawRectangle(pen, Math.Min(points[0].X, points[1].X), Math.Min(points[0].Y, points[1].Y), Math.Abs(points[0].X - points[1].X), Math.Abs(points[0].Y - points[1].Y));
                }
                else if (points.Length > 1)
                {
                    g.DrawLines(pen, points);
                }
            }
        }

        public override void MouseUp(MouseEventArgs e, System.Drawing.Point location)
        {
            if (e.Button == MouseButtons.Right)
            {
                Cancel();
                return;
            }
            if (!captured || e.Button != MouseButtons.Left)
            {
                return;
            }
            captured = false;
            _end = location;
            _trace.Add(location);
            List<PDFL.Point> points = (properties.Subtype == ZentanorAnnotWidgetTypeNames.Drawing ? _trace : new List<System.Drawing.Point> { _start, _end })
                .Select(p => docView.ViewToPdf(p, capturedPage)).ToList();
            double pad = properties.LineWidth / 2 + 1;
            PDFL.Rect rect = new PDFL.Rect(points.Min(p => p.H), points.Min(p => p.V), points.Max(p => p.H), points.Max(p => p.V));
            if (rect.Width < 2 && rect.Height < 2)
            {
                // 只是单击，不建批注
                docView.Invalidate();
                return;
            }
            bool isLine = properties.Subtype == ZentanorAnnotWidgetTypeNames.Line || properties.Subtype == ZentanorAnnotWidgetTypeNames.Distance
                || properties.Subtype == ZentanorAnnotWidgetTypeNames.Drawing;
            if (isLine)
            {
                rect = new PDFL.Rect(rect.LLx - pad, rect.LLy - pad, rect.URx + pad, rect.URy + pad);
            }
            properties.BoundingRect = rect;
            properties.StartPoint = points[0];
            properties.EndPoint = points[points.Count - 1];
            if (properties.Subtype == ZentanorAnnotWidgetTypeNames.Distance)
            {
                properties.Vertices = new List<PDFL.Point> { points[0], points[points.Count - 1] };
            }
            if (properties.Subtype == ZentanorAnnotWidgetTypeNames.Drawing)
            {
                properties.Scribbles = new List<IList<PDFL.Point>> { points };
            }
            docView.CreateAnnotation(capturedPage, properties);
            docView.FunctionMode = ApplicationFunctionMode.AnnotationEditMode;
            docView.PointsSelected(properties.Subtype, new List<PDFL.Point> { points[0], points[points.Count - 1] });
        }

        public override void KeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Cancel();
            }
        }

        private void Cancel()
        {
            captured = false;
            docView.FunctionMode = ApplicationFunctionMode.AnnotationEditMode;
            docView.Invalidate();
        }
    }
}
