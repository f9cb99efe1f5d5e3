using System;
using System.Collections.Generic;
using System.Drawing;
using ZENTANOR.Common.PSee;

namespace DotNETViewerComponent
{
    /// <summary>
    /// 页面位图缓存：小页面整页渲染，大页面按 512 像素的块渲染（ZentanorTools → Page.DrawContents），
    /// 视图旋转在位图上完成；缩放/旋转/护眼模式改变时清空
    /// </summary>
    public class TileManager
    {
        private const int TileSize = 512;
        private const long FullPageLimit = 12000000;
        private readonly DocumentView _view;
        private readonly Dictionary<long, Bitmap> _cache = new Dictionary<long, Bitmap>();

        public TileManager(DocumentView view)
        {
            _view = view;
            BackgroundColor = Color.FromArgb(128, 128, 128);
            PageIndent = 10;
            Fit = FitModes.FitPage;
        }

        public Color BackgroundColor { get; set; }

        /// <summary>
        /// 当前适应方式（窗口大小改变时按它重新计算缩放）
        /// </summary>
        public FitModes Fit { get; set; }

        /// <summary>
        /// 页面四周的留白（像素）
        /// </summary>
        public int PageIndent { get; set; }

        /// <summary>
        /// 清空已渲染的位图
        /// </summary>
        public void InvalidateCache()
        {
            foreach (Bitmap bmp in _cache.Values)
            {
                bmp.Dispose();
            }
            _cache.Clear();
        }

        /// <summary>
        /// 按当前适应方式重新排版（窗口大小改变后）
        /// </summary>
        public void UpdateAll()
        {
            _view.UpdateLayout();
        }

        /// <summary>
        /// 把第 index 页画到 dest（屏幕坐标），只画与 clip 相交的部分
        /// </summary>
        internal void DrawPage(Graphics g, int index, Rectangle dest, Rectangle clip)
        {
            bool whole = (long)dest.Width * dest.Height <= FullPageLimit;
            int step = whole ? Math.Max(dest.Width, dest.Height) : TileSize;
            for (int ty = 0; ty * step < dest.Height; ty++)
            {
                for (int tx = 0; tx * step < dest.Width; tx++)
                {
                    Rectangle tile = new Rectangle(tx * step, ty * step, Math.Min(step, dest.Width - tx * step), Math.Min(step, dest.Height - ty * step));
                    Rectangle screen = new Rectangle(dest.X + tile.X, dest.Y + tile.Y, tile.Width, tile.Height);
                    if (!screen.IntersectsWith(clip))
                    {
                        continue;
                    }
                    long key = ((long)index << 40) | ((long)ty << 20) | (long)tx;
                    Bitmap bmp;
                    if (!_cache.TryGetValue(key, out bmp))
                    {
                        bmp = Render(index, tile, whole, dest.Size);
                        _cache[key] = bmp;
                    }
                    g.DrawImageUnscaled(bmp, screen.X, screen.Y);
                }
            }
        }

        /// <summary>
        /// 渲染一块：在未做视图旋转的页面坐标里取对应矩形，渲染后再旋转
        /// </summary>
        private Bitmap Render(int index, Rectangle tile, bool whole, Size rotatedSize)
        {
            int rotation = _view.ViewRotation;
            bool turned = rotation % 180 != 0;
            int w = turned ? rotatedSize.Height : rotatedSize.Width;
            int h = turned ? rotatedSize.Width : rotatedSize.Height;
            Rectangle src;
            switch (rotation)
            {
                case 90: src = new Rectangle(tile.Y, h - tile.Right, tile.Height, tile.Width); break;
                case 180: src = new Rectangle(w - tile.Right, h - tile.Bottom, tile.Width, tile.Height); break;
                case 270: src = new Rectangle(w - tile.Bottom, tile.X, tile.Height, tile.Width); break;
                default: src = tile; break;
            }
            double scale = _view.Zoom * _view.DPI / 72d;
            Bitmap bmp;
            using (Datalogics.PDFL.Page page = _view.Document.GetPage(index))
            {
                Datalogics.PDFL.Point s = new Datalogics.PDFL.Point(scale, scale);
                bmp = whole ? ZentanorTools.CreateFullBitmap(page, s, null)
                    : ZentanorTools.CreatePartBitmap(page, s, null, src.Location, src.Width, src.Height);
            }
            switch (rotation)
            {
                case 90: bmp.RotateFlip(RotateFlipType.Rotate90FlipNone); break;
                case 180: bmp.RotateFlip(RotateFlipType.Rotate180FlipNone); break;
                case 270: bmp.RotateFlip(RotateFlipType.Rotate270FlipNone); break;
            }
            if (PSeeComVariable.IsProtectedEyeMode)
            {
                Bitmap inverted = ZentanorTools.PTransparentAdjust(bmp);
                if (inverted != null)
                {
                    bmp.Dispose();
                    bmp = inverted;
                }
            }
            return bmp;
        }
    }
}
