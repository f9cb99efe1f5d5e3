namespace ZENTANOR.Common.WinForms.Shell
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 小图标列表：文件夹、打开的文件夹、文件（画出来的，Linux 下没有系统图标）
    /// </summary>
    public static class ShellImageList
    {
        public const int FolderIndex = 0;
        public const int FolderOpenIndex = 1;
        public const int FileIndex = 2;

        private static ImageList smallImageList;

        public static void SetSmallImageList(TreeView treeView)
        {
            if (smallImageList == null)
            {
                smallImageList = new ImageList { ImageSize = new Size(16, 16), ColorDepth = ColorDepth.Depth32Bit };
                smallImageList.Images.Add(Draw(Color.Goldenrod, Color.Khaki, false));
                smallImageList.Images.Add(Draw(Color.Goldenrod, Color.LightYellow, false));
                smallImageList.Images.Add(Draw(Color.Gray, Color.White, true));
            }
            treeView.ImageList = smallImageList;
        }

        private static Bitmap Draw(Color border, Color fill, bool file)
        {
            Bitmap bmp = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                Rectangle r = file ? new Rectangle(3, 1, 10, 14) : new Rectangle(1, 4, 14, 10);
                if (!file)
                    g.FillRectangle(new SolidBrush(border), 1, 2, 6, 3);
                g.FillRectangle(new SolidBrush(fill), r);
                g.DrawRectangle(new Pen(border), r);
            }
            return bmp;
        }
    }
}
