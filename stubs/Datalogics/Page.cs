// Stand-in for Datalogics PDFL (Datalogics.PDFL), which cannot be had: a page over PDFsharp; drawing through
// Docnet.Core (PDFium): the page is rendered at the scale of DrawParams.Matrix and the asked-for part is copied.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Docnet.Core;
using Docnet.Core.Models;
using PdfSharp.Pdf;

namespace Datalogics.PDFL
{
    public class Page : IDisposable
    {
        private readonly Document _doc;
        private Content _content;

        internal Page(Document doc, int pageNum)
        {
            _doc = doc;
            PdfPage = doc.Pdf.Pages[pageNum];
            PageNumber = pageNum;
        }

        internal PdfPage PdfPage { get; }

        internal Document Document => _doc;

        public int PageNumber { get; }

        /// <summary>裁剪框与媒体框的交集（没有裁剪框时为媒体框）</summary>
        public Rect CropBox
        {
            get
            {
                Rect media = Box(PdfPage, "/MediaBox") ?? new Rect(0, 0, 612, 792);
                Rect crop = Box(PdfPage, "/CropBox");
                if (crop == null)
                {
                    return media;
                }
                return new Rect(Math.Max(crop.LLx, media.LLx), Math.Max(crop.LLy, media.LLy), Math.Min(crop.URx, media.URx), Math.Min(crop.URy, media.URy));
            }
        }

        internal static Rect Box(PdfDictionary dict, string key)
        {
            if (!dict.Elements.ContainsKey(key))
            {
                return null;
            }
            PdfRectangle r = dict.Elements.GetRectangle(key);
            return new Rect(Math.Min(r.X1, r.X2), Math.Min(r.Y1, r.Y2), Math.Max(r.X1, r.X2), Math.Max(r.Y1, r.Y2));
        }

        public PageRotation Rotation => (PageRotation)(((PdfPage.Elements.GetInteger("/Rotate") % 360) + 360) % 360);

        public int NumAnnotations => Annots(false)?.Elements.Count ?? 0;

        public Annotation GetAnnotation(int index)
        {
            PdfArray annots = Annots(false);
            if (annots == null || index < 0 || index >= annots.Elements.Count)
            {
                throw new ArgumentOutOfRangeException(nameof(index));
            }
            return Annotation.Wrap(this, (PdfDictionary)PDFObject.From(annots.Elements[index], _doc).Item);
        }

        public void RemoveAnnotation(int index)
        {
            PdfArray annots = Annots(false);
            if (annots == null || index < 0 || index >= annots.Elements.Count)
            {
                throw new ArgumentOutOfRangeException(nameof(index));
            }
            annots.Elements.RemoveAt(index);
            _doc.Touch();
        }

        /// <summary>把批注放到页面注释列表的 index 处（已在列表中的先取出）</summary>
        public void AddAnnotation(int index, Annotation annot)
        {
            PdfArray annots = Annots(true);
            annots.Elements.Remove(annot.Dict.Reference);
            annots.Elements.Insert(Math.Max(0, Math.Min(index, annots.Elements.Count)), annot.Dict.Reference);
            _doc.Touch();
        }

        internal PdfArray Annots(bool create)
        {
            PdfArray annots = PDFObject.From(PdfPage.Elements["/Annots"], _doc)?.Item as PdfArray;
            if (annots == null && create)
            {
                annots = new PdfArray(_doc.Pdf);
                PdfPage.Elements["/Annots"] = annots;
            }
            return annots;
        }

        /// <summary>页面内容（元素树）</summary>
        public Content Content => _content ?? (_content = Content.Parse(_doc, PdfPage, PdfSharp.Pdf.Content.ContentReader.ReadContent(PdfPage)));

        /// <summary>把内容写回页面内容流（以及改动过的表单 XObject）</summary>
        public void UpdateContent()
        {
            if (_content != null)
            {
                _content.WritePage(PdfPage);
                _doc.Touch();
            }
        }

        public void DrawContents(Bitmap bitmap, DrawParams drawParams)
        {
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                Draw(g, drawParams, new RectangleF(0, 0, bitmap.Width, bitmap.Height));
            }
        }

        public void DrawContents(Graphics graphics, DrawParams drawParams)
        {
            GraphicsState state = graphics.Save();
            try
            {
                Draw(graphics, drawParams, null);
            }
            finally
            {
                graphics.Restore(state);
            }
        }

        /// <summary>按矩阵缩放用 PDFium 绘出整页，再把要求的部分经仿射变换画到目标上</summary>
        private void Draw(Graphics g, DrawParams p, RectangleF? bounds)
        {
            Matrix m = p.Matrix ?? new Matrix();
            RectangleF clip = ToRectangle((p.UpdateRect ?? CropBox).Transform(m));
            if (p.DestRect != null)
            {
                clip.Intersect(ToRectangle(p.DestRect));
            }
            if (bounds.HasValue)
            {
                clip.Intersect(bounds.Value);
            }
            if (clip.Width <= 0 || clip.Height <= 0)
            {
                return;
            }
            double scale = Math.Max(Math.Sqrt(m.A * m.A + m.B * m.B), Math.Sqrt(m.C * m.C + m.D * m.D));
            RenderFlags flags = 0;
            if ((p.Flags & DrawFlags.UseAnnotFaces) != 0) flags |= RenderFlags.RenderAnnotations;
            if ((p.Flags & DrawFlags.Printing) != 0) flags |= RenderFlags.RenderForPrinting;
            if ((p.SmoothFlags & SmoothFlags.SmoothText) == 0) flags |= RenderFlags.DisableTextAntialiasing;
            if ((p.SmoothFlags & SmoothFlags.SmoothImage) == 0) flags |= RenderFlags.DisableImageAntialiasing;
            if ((p.SmoothFlags & SmoothFlags.SmoothLineArt) == 0) flags |= RenderFlags.DisablePathAntialiasing;

            int w, h;
            byte[] bgra = Render(scale, flags, out w, out h);
            Matrix toDevice = m.Concat(DisplayMatrix(w, h).Invert());
            // 只取目标区域所需的渲染像素
            Rectangle src = Rectangle.Intersect(Rectangle.Inflate(Rectangle.Round(ToRectangle(
                new Rect(clip.Left, clip.Top, clip.Right, clip.Bottom).Transform(toDevice.Invert()))), 2, 2), new Rectangle(0, 0, w, h));
            if (src.Width <= 0 || src.Height <= 0)
            {
                return;
            }
            using (Bitmap part = new Bitmap(src.Width, src.Height, PixelFormat.Format32bppArgb))
            {
                BitmapData data = part.LockBits(new Rectangle(0, 0, src.Width, src.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                for (int y = 0; y < src.Height; y++)
                {
                    Marshal.Copy(bgra, ((src.Y + y) * w + src.X) * 4, data.Scan0 + y * data.Stride, src.Width * 4);
                }
                part.UnlockBits(data);

                g.SetClip(clip, CombineMode.Intersect);
                if ((p.Flags & DrawFlags.DoLazyErase) != 0)
                {
                    g.FillRectangle(Brushes.White, clip);
                }
                Matrix t = toDevice.Concat(new Matrix(1, 0, 0, 1, src.X, src.Y));
                g.MultiplyTransform(new System.Drawing.Drawing2D.Matrix((float)t.A, (float)t.B, (float)t.C, (float)t.D, (float)t.H, (float)t.V));
                bool exact = Math.Abs(Math.Abs(t.A) + Math.Abs(t.B) - 1) < 0.01 && Math.Abs(Math.Abs(t.C) + Math.Abs(t.D) - 1) < 0.01;
                g.InterpolationMode = exact ? InterpolationMode.NearestNeighbor : InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = PixelOffsetMode.Half;
                g.DrawImage(part, new Rectangle(0, 0, src.Width, src.Height));
            }
        }

        /// <summary>页面坐标 → w×h 的渲染像素（PDFium 的显示矩阵：裁剪框、/Rotate、y 向下）</summary>
        internal Matrix DisplayMatrix(int w, int h)
        {
            Rect cb = CropBox;
            bool turned = Rotation == PageRotation.Rotate90 || Rotation == PageRotation.Rotate270;
            double kx = w / (turned ? cb.Height : cb.Width), ky = h / (turned ? cb.Width : cb.Height);
            switch (Rotation)
            {
                case PageRotation.Rotate90: return new Matrix(0, ky, kx, 0, -cb.LLy * kx, -cb.LLx * ky);
                case PageRotation.Rotate180: return new Matrix(-kx, 0, 0, ky, cb.URx * kx, -cb.LLy * ky);
                case PageRotation.Rotate270: return new Matrix(0, -ky, -kx, 0, cb.URy * kx, cb.URx * ky);
                default: return new Matrix(kx, 0, 0, -ky, -cb.LLx * kx, cb.URy * ky);
            }
        }

        private static RectangleF ToRectangle(Rect r)
        {
            return RectangleF.FromLTRB((float)Math.Min(r.LLx, r.URx), (float)Math.Min(r.LLy, r.URy), (float)Math.Max(r.LLx, r.URx), (float)Math.Max(r.LLy, r.URy));
        }

        private static readonly object RenderLock = new object();
        private static Tuple<Document, int, int, double, RenderFlags, int, int> _lastKey;
        private static byte[] _lastImage;

        /// <summary>PDFium 绘出整页（BGRA）；记住最近一次，供同一页的多个图块共用</summary>
        private byte[] Render(double scale, RenderFlags flags, out int w, out int h)
        {
            lock (RenderLock)
            {
                if (_lastKey != null && _lastKey.Item1 == _doc && _lastKey.Item2 == _doc.Version && _lastKey.Item3 == PageNumber
                    && _lastKey.Item4 == scale && _lastKey.Item5 == flags)
                {
                    w = _lastKey.Item6;
                    h = _lastKey.Item7;
                    return _lastImage;
                }
                using (var reader = DocLib.Instance.GetDocReader(_doc.CurrentBytes(), new PageDimensions(scale)))
                using (var pageReader = reader.GetPageReader(PageNumber))
                {
                    w = pageReader.GetPageWidth();
                    h = pageReader.GetPageHeight();
                    _lastImage = pageReader.GetImage(flags);
                    _lastKey = Tuple.Create(_doc, _doc.Version, PageNumber, scale, flags, w, h);
                    return _lastImage;
                }
            }
        }

        public void Dispose()
        {
        }
    }
}
