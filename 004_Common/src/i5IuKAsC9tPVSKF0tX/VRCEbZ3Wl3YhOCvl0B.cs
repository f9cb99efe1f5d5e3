using System.Drawing;

namespace i5IuKAsC9tPVSKF0tX
{
    /// <summary>
    /// 绘图区中的矩形（原名已混淆）：八个拉手 1 左上、2 上、3 右上、4 右、5 右下、6 下、7 左下、8 左
    /// </summary>
    public class VRCEbZ3Wl3YhOCvl0B
    {
        private Rectangle rectangle;

        public VRCEbZ3Wl3YhOCvl0B(int x, int y, int width, int height)
        {
            rectangle = new Rectangle(x, y, width, height);
        }

        public Rectangle Rectangle
        {
            get { return rectangle; }
        }

        public bool Selected { get; set; }

        public void Draw(Graphics g)
        {
            using (Pen pen = new Pen(Color.Red, 2))
            {
                g.DrawRectangle(pen, Rectangle.FromLTRB(System.Math.Min(rectangle.Left, rectangle.Right), System.Math.Min(rectangle.Top, rectangle.Bottom),
                    System.Math.Max(rectangle.Left, rectangle.Right), System.Math.Max(rectangle.Top, rectangle.Bottom)));
            }
        }

        /// <summary>
        /// 把拉手 handleNumber 移到 point
        /// </summary>
        public void MoveHandleTo(Point point, int handleNumber)
        {
            int left = rectangle.Left, top = rectangle.Top, right = rectangle.Right, bottom = rectangle.Bottom;
            if (handleNumber == 1 || handleNumber == 7 || handleNumber == 8)
            {
                left = point.X;
            }
            if (handleNumber == 3 || handleNumber == 4 || handleNumber == 5)
            {
                right = point.X;
            }
            if (handleNumber == 1 || handleNumber == 2 || handleNumber == 3)
            {
                top = point.Y;
            }
            if (handleNumber == 5 || handleNumber == 6 || handleNumber == 7)
            {
                bottom = point.Y;
            }
            rectangle = new Rectangle(left, top, right - left, bottom - top);
        }

        /// <summary>
        /// 向左/向上拉过头时换成正向的矩形
        /// </summary>
        public void Normalize()
        {
            rectangle = Rectangle.FromLTRB(System.Math.Min(rectangle.Left, rectangle.Right), System.Math.Min(rectangle.Top, rectangle.Bottom),
                System.Math.Max(rectangle.Left, rectangle.Right), System.Math.Max(rectangle.Top, rectangle.Bottom));
        }
    }
}
