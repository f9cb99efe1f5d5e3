/*
 * A PictureBox that marks one corner of its image with a red circle, and the chosen corner is the
 * insert point. FillInsertPoint keeps a clean clone of the current image in _orginalImage and
 * draws each mark on a fresh copy of it. That copy is stored in both Image and _markedImage, and
 * comparing the two tells the next call whether the caller has assigned a new picture. A left
 * double click picks the control corner nearest the pointer, and AllowMaxInsert limits which
 * corner indexes are accepted.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 插入点图片框
    /// </summary>
    public class InsertPointPictureBox:PictureBox
    {
        /// <summary>
        /// 初始化类InsertPointPictureBox的新实例。
        /// </summary>
        public InsertPointPictureBox()
        {
            // -1 means no corner is chosen yet; InsertLocation still reports LeftBottom for it.
            _insertIndex = -1;
            _orginalImage = null;
            AllowMaxInsert = 4;
        }

        private Image _orginalImage;

        private Image _markedImage;

        private int _allowMaxInsert;
        /// <summary>
        /// 获取或设置可插入的最大点数
        /// </summary>
        public int AllowMaxInsert
        {
            get
            {
                return _allowMaxInsert;
            }
            set
            {
                // Clamped to the range 1 to 4, so 6 becomes 4 and 0 becomes 1, and
                // FillInsertPoint's switch on this value never reaches its default branch.
                if (value > 4)
                {
                    _allowMaxInsert = 4;
                }
                else if (value < 1)
                {
                    _allowMaxInsert = 1;
                }
                else
                {
                    _allowMaxInsert = value;
                }
            }
        }

        private int _insertIndex;
        /// <summary>
        /// 获取或设置选中的插入点(0:左下,1:左上,2:右上,3:右下)
        /// 若要设置插入点必须先给图片框设置图片，否则无效
        /// </summary>
        public int InsertIndex
        {
            get { return _insertIndex; }
            // Goes through FillInsertPoint, so an index rejected there leaves the previous value
            // in place.
            set { FillInsertPoint(value); }
        }

        /// <summary>
        /// 获取插入位置
        /// </summary>
        public InsertLocations InsertLocation
        {
            get
            {
                switch (_insertIndex)
                {
                    case 0:
                        return InsertLocations.LeftBottom;
                    case 1:
                        return InsertLocations.LeftTop;
                    case 2:
                        return InsertLocations.RightTop;
                    case 3:
                        return InsertLocations.RightBottom;
                    default:
                        return InsertLocations.LeftBottom;
                }
            }
        }

        private double GetDistance(PointF p1, PointF p2)
        {
            double dx = (p1.X - p2.X);
            double dy = (p1.Y - p2.Y);
            double distance = Math.Sqrt(dx * dx + dy * dy);
            return distance;
        }


        private int GetMinIndex(PointF pt, PointF[] arr)
        {
            float d = float.MaxValue;
            // Strict less-than keeps the first of equally near points; an empty array returns 0.
            int index = 0;
            for (int i = 0; i < arr.Length; i++)
            {
                float t = (float)GetDistance(pt, arr[i]);
                if (t < d)
                {
                    d = t;
                    index = i;
                }
            }
            return index;    
        }
        
        /// <summary>
        /// 填充插入点
        /// </summary>
        /// <param name="intIndex"></param>
        public void FillInsertPoint(int intIndex)
        {
            if (null != Image )
            {
                // A new clean copy is taken when none exists yet or when Image is no longer the
                // marked copy this control set, meaning the caller assigned a new picture.
                if (null == _orginalImage || Image != _markedImage)
                {
                    if (null != _orginalImage)
                    {
                        _orginalImage.Dispose();
                    }
                    _orginalImage = Image.Clone() as Image;
                }
            }

            if (null == _orginalImage)
                return;

            switch (AllowMaxInsert)
            {
                case 1:
                    // Accepted indexes are those below AllowMaxInsert. A negative index passes
                    // every case, is stored, and redraws the clean copy with no circle, which
                    // clears the mark.
                    if (intIndex != 0) return;
                    break;
                case 2:
                    if (intIndex > 1) return;
                    break;
                case 3:
                    if (intIndex > 2) return;
                    break;
                case 4:
                    if (intIndex > 3) return;
                    break;
                default:
                    break;
            }
            _insertIndex = intIndex;
            Image image = _orginalImage.Clone() as Image;
            // Only the previous marked copy made here is disposed, never an image the caller
            // supplied.
            if (Image != null && Image == _markedImage)
            {
                Image.Dispose();
            }

            using (Graphics g = Graphics.FromImage(image))
            {
                int w = image.Width;
                int h = image.Height;
                int lw = 8;
                Pen p = new Pen(Color.Red, lw);
                // The circle's diameter is 15% of the shorter side: for a 400x300 image d = 45,
                // and corner 3 is drawn at (355, 255).
                int d = (int)(Math.Min(w, h) * 0.15);
                switch (intIndex)
                {
                    case 0:
                        g.DrawEllipse(p, 0, h - d, d, d);
                        break;
                    case 1:
                        g.DrawEllipse(p, 0, 0, d, d);
                        break;
                    case 2:
                        g.DrawEllipse(p, w - d, 0, d, d);
                        break;
                    case 3:
                        g.DrawEllipse(p, w - d, h - d, d, d);
                        break;
                    default:
                        break;
                }
                g.Dispose();
                p.Dispose();
            }
            Image = image; 
            _markedImage = image;
        }

        /// <summary>
        /// 引发 System.Windows.Forms.Control.MouseDoubleClick事件。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (e.Button == MouseButtons.Left)
            {
                // Corner order matches the index meaning (0 left-bottom, 1 left-top, 2 right-top,
                // 3 right-bottom) and uses control coordinates. For a 200x100 box, a click at
                // (150, 80) is about 53.9 from (200, 100), the nearest corner, so index 3.
                PointF[] arr = new PointF[] { new PointF(0, Height), new PointF(0, 0), new PointF(Width, 0), new PointF(Width, Height) };
                int minIndex = GetMinIndex(e.Location, arr);
                FillInsertPoint(minIndex);
            }
     
          
        }

        /// <summary>
        /// 释放由System.Windows.Forms.Control使用的资源Base.Dispose(System.Boolean)。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Releases the clean copy that this control cloned.
            if (null != _orginalImage)
            {
                _orginalImage.Dispose();
                _orginalImage = null;
            }
        }
    }
}
