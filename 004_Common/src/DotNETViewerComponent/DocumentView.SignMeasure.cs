using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PDFL = Datalogics.PDFL;

namespace DotNETViewerComponent
{
    /// <summary>
    /// 文档视图：电子签名的落点（窗口坐标 → PDF 坐标）、测距与直线的选区结束事件、距离标定（FixedProportion 面板）
    /// </summary>
    public partial class DocumentView
    {
        public delegate void DelegateSelectPoints(IList<PDFL.Point> points);

        /// <summary>
        /// 测距方式画完一段（DotNETViewer.DistanceSelected）
        /// </summary>
        public DelegateSelectPoints OnDistanceSelected;

        /// <summary>
        /// 画完一条直线（DotNETViewer.LineSelected）
        /// </summary>
        public DelegateSelectPoints OnLineSelected;

        /// <summary>
        /// 距离标定窗口（标定时在视图上盖一层 FixedProportion 面板取两点）
        /// </summary>
        public FixedProportionForm m_fixedProportionForm;
        private FixedProportion _fixedProportion;

        /// <summary>
        /// 视图（客户区）坐标 → 编辑页的 PDF 坐标
        /// </summary>
        public PDFL.Point PointToPdfPoint(System.Drawing.Point clientPoint)
        {
            return ViewToPdf(ToDocument(clientPoint), EditPage);
        }

        /// <summary>
        /// 创建方式结束一次选区：测距段、直线交给注册的处理
        /// </summary>
        internal void PointsSelected(string subtype, IList<PDFL.Point> points)
        {
            if (subtype == ZentanorAnnotWidgetTypeNames.Distance && OnDistanceSelected != null)
            {
                OnDistanceSelected(points);
            }
            else if (subtype == ZentanorAnnotWidgetTypeNames.Line && OnLineSelected != null)
            {
                OnLineSelected(points);
            }
        }

        /// <summary>
        /// 开始取点：isFirstPoint 时下一次点击取第一点，否则保留第一点、下一次点击取第二点
        /// </summary>
        public void AddFixedProportion(bool isFirstPoint, System.Drawing.Point firstPoint, System.Drawing.Point secondPoint)
        {
            _fixedProportion = new FixedProportion(this, m_fixedProportionForm);
            _fixedProportion.BackColor = Color.Transparent;
            _fixedProportion.Cursor = Cursors.Cross;
            _fixedProportion.m_pt1 = firstPoint;
            _fixedProportion.m_pt2 = secondPoint;
            _fixedProportion.m_isFirstPt = isFirstPoint;
            _fixedProportion.m_isCapture = !isFirstPoint;
            Controls.Add(_fixedProportion);
            _fixedProportion.BringToFront();
            Resize += FixedProportionResize;
        }

        public void RemoveFixedProportion()
        {
            if (_fixedProportion != null)
            {
                Resize -= FixedProportionResize;
                Controls.Remove(_fixedProportion);
                _fixedProportion.Dispose();
                _fixedProportion = null;
            }
        }

        private void FixedProportionResize(object sender, System.EventArgs e)
        {
            _fixedProportion.SetSize(Size);
        }
    }
}
