using System.Windows.Forms;

namespace DotNETViewerComponent
{
    /// <summary>
    /// 批注的缩放控制点：位置（PDF 坐标）与它拉动的边（GuideLayout）
    /// </summary>
    public class GuideRect
    {
        public GuideRect(Datalogics.PDFL.Point location, GuideLayout layout)
        {
            Location = location;
            Layout = layout;
        }

        public Datalogics.PDFL.Point Location { get; set; }

        public GuideLayout Layout { get; private set; }

        /// <summary>
        /// 按页面旋转取控制点的光标（90/270 度时横竖互换）
        /// </summary>
        public Cursor CursorForRotation(Datalogics.PDFL.PageRotation rotation)
        {
            bool turned = (int)rotation % 180 != 0;
            switch (Layout)
            {
                case GuideLayout.N:
                case GuideLayout.S:
                    return turned ? Cursors.SizeWE : Cursors.SizeNS;
                case GuideLayout.E:
                case GuideLayout.W:
                    return turned ? Cursors.SizeNS : Cursors.SizeWE;
                case GuideLayout.NE:
                case GuideLayout.SW:
                    return turned ? Cursors.SizeNWSE : Cursors.SizeNESW;
                case GuideLayout.NW:
                case GuideLayout.SE:
                    return turned ? Cursors.SizeNESW : Cursors.SizeNWSE;
                default:
                    return Cursors.SizeAll;
            }
        }
    }
}
