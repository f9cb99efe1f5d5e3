using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DotNETViewerComponent;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using ZENTANOR.ScanTool;

namespace ZENTANOR.Tests
{
    /// <summary>
    /// 查看器测试共用：消息循环、建/关主窗口（像 PseeObjectManager 在授权检查之后那样）、调用私有方法、截屏、数像素
    /// </summary>
    static class ViewerDriver
    {
        /// <summary>每页一个黑块；页高 400 点，页宽 width+100·i 点标出页码</summary>
        public static string MakePdf(string dir, string name, int pages = 1, int width = 300)
        {
            var doc = new PdfDocument();
            for (int i = 0; i < pages; i++)
            {
                PdfPage page = doc.AddPage();
                page.Width = XUnit.FromPoint(width + 100 * i);
                page.Height = XUnit.FromPoint(400);
                using (XGraphics g = XGraphics.FromPdfPage(page))
                {
                    g.DrawRectangle(XBrushes.Black, 20, 20, page.Width.Point - 40, 360);
                }
            }
            string path = Path.Combine(dir, name);
            doc.Save(path);
            return path;
        }

        public static void Pump(int ms = 300)
        {
            var clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>建主窗口并显示，等第一页打开</summary>
        public static PDFViewer Open(string file)
        {
            ZENTANOR.Common.PSee.PSeeComVariable.MessageServerUrl = "http://127.0.0.1:9";
            var viewer = new PDFViewer(false, file == null ? null : new[] { file });
            viewer.Show();
            Pump(1500);
            return viewer;
        }

        /// <summary>关掉窗口（不经过退出询问），并从多窗口列表里去掉</summary>
        public static void Close(PDFViewer viewer)
        {
            ((List<PDFViewer>)typeof(PDFViewer).GetField("pdfs", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).Remove(viewer);
            viewer.Dispose();
            Pump(100);
        }

        /// <summary>PDF 坐标 → 视图客户区坐标（第一页）</summary>
        public static Point Client(DocumentView view, double h, double v)
        {
            Datalogics.PDFL.Point p = new Datalogics.PDFL.Point(h, v).Transform(view.GetPagePdfToWinCoordMatrix(0));
            return new Point((int)Math.Round(p.H) - view.Scroll.X, (int)Math.Round(p.V) - view.Scroll.Y);
        }

        /// <summary>像用户那样在视图上按下、经过各点、松开左键</summary>
        public static void Drag(DocumentView view, params Point[] points)
        {
            Action<string, Point> send = (name, p) => Call(view, name, new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
            send("OnMouseDown", points[0]);
            foreach (Point p in points.Skip(1))
            {
                send("OnMouseMove", p);
            }
            send("OnMouseUp", points.Last());
            Pump();
        }

        public static object Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        /// <summary>整屏截图存到临时目录的 name.png</summary>
        public static void Screenshot(string name)
        {
            using (var p = Process.Start(new ProcessStartInfo("import", "-window root \"" + Path.Combine(Path.GetTempPath(), name + ".png") + "\"") { UseShellExecute = false }))
            {
                p.WaitForExit();
            }
        }

        public static Color PixelAt(Control view, Point p)
        {
            using (var bmp = new Bitmap(view.Width, view.Height))
            {
                view.DrawToBitmap(bmp, new Rectangle(0, 0, view.Width, view.Height));
                return bmp.GetPixel(p.X, p.Y);
            }
        }

        /// <summary>视图里（隔一像素取样）符合 match 的像素个数</summary>
        public static int Pixels(Control view, Func<Color, bool> match)
        {
            using (var bmp = new Bitmap(view.Width, view.Height))
            {
                view.DrawToBitmap(bmp, new Rectangle(0, 0, view.Width, view.Height));
                int n = 0;
                for (int x = 0; x < bmp.Width; x += 2)
                    for (int y = 0; y < bmp.Height; y += 2)
                    {
                        if (match(bmp.GetPixel(x, y))) n++;
                    }
                return n;
            }
        }
    }
}
