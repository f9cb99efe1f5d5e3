/*
 * Lays a panel of the same size over a document view, records two clicked points, draws a red line
 * between them and hands both points to the owning FixedProportionForm through SetTextVlue. The
 * public flags decide which point a click fills: while m_isFirstPt is true, every click replaces
 * m_pt1, and m_pt2 is filled only when m_isFirstPt is false and m_isCapture is true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZENTANOR.Common.PSee;

namespace DotNETViewerComponent
{
    public class FixedProportion : Panel
    {
        Pen pen;
        Graphics g;
        
        #region 定义用于划线的两个Points
        public Point m_pt1;
        public Point m_pt2;
        #endregion

        Datalogics.PDFL.Point point_left_up;
        Datalogics.PDFL.Point point_right_down;

        #region 定义用于判断的两个flag
        //默认第一次点击鼠标的时候不能进行鼠标的变化
        public Boolean m_isFirstPt = true;
        //是否点击Capture Button
        public bool m_isCapture = false;
        #endregion

        FixedProportionForm fixedProportionForm;//创建fixedProportionForm实例用于传值

        private DocumentView documentView;
        System.Drawing.Drawing2D.GraphicsState gs;
        private System.ComponentModel.IContainer components = null;

        public FixedProportion(DocumentView document, FixedProportionForm fixedProportionForm)
        {
            InitializeComponent();
            this.fixedProportionForm = fixedProportionForm;
            documentView = document;
            Size = documentView.Size;
            pen = new Pen(Color.Red);
            g = CreateGraphics();
            // The saved state is restored before each line is drawn, so the line is drawn with the
            // graphics state taken here.
            gs = g.Save();//生成绘图方案保存的graphics状态的快照
            this.MouseDown += new MouseEventHandler(FixProportionForm_MouseDown);
        }

        /// <summary>
        /// 鼠标点击事件
        /// </summary>
        void FixProportionForm_MouseDown(object sender, MouseEventArgs e)
        {
            if (m_isFirstPt)
            {
                m_pt1 = e.Location;
            }
            else if (m_isCapture)
            {
                m_pt2 = e.Location;
            }
            if (m_isFirstPt || m_isCapture)
            {
                // A point still at (0, 0) counts as not yet set, so no line is drawn until both
                // points are set; a click exactly at the panel origin is treated the same way.
                if (m_pt1 != new Point(0, 0) && m_pt2 != new Point(0, 0))
                {
                    g.Restore(gs);
                    g.DrawLine(pen, m_pt1, m_pt2);
                    // Clearing both flags after drawing stops further clicks from changing either
                    // point until a caller sets a flag again.
                    m_isFirstPt = false;
                    m_isCapture = false;
                }
                // The form receives the points even when only one is set, with the other still at
                // (0, 0).
                fixedProportionForm.SetTextVlue(m_pt1, m_pt2);
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// 判断调整尺寸
        /// </summary>
        /// <param name="controlSize"></param>
        public void SetSize(Size controlSize)
        {
            Size = controlSize;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Cursor = Cursors.Default;
            this.ResumeLayout(false);
        }
    }
}
