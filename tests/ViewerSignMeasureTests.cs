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
using Xunit;
using ZENTANOR.Common.PSee;
using ZENTANOR.ScanTool;

namespace ZENTANOR.Tests
{
    /// <summary>
    /// 查看器（授权检查之后，像 PseeObjectManager 那样建 PDFViewer）：电子签名的放置与移除；测量（比例、距离、直线长度、矩形面积、距离标定）
    /// </summary>
    public class ViewerSignMeasureTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        static T F<T>(object o, string name) => (T)FormDriver.Field(o, name);
        static void Call(object o, string method, params object[] args) => o.GetType().GetMethod(method, Any).Invoke(o, args);
        static void Raise(Control c, string method, EventArgs e) => typeof(Control).GetMethod(method, Any).Invoke(c, new object[] { e });

        static void Pump(int ms = 300)
        {
            var clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        static void Shot(string name)
        {
            using (var p = Process.Start(new ProcessStartInfo("import", "-window root \"" + Path.Combine(Path.GetTempPath(), "viewer-" + name + ".png") + "\"") { UseShellExecute = false }))
            {
                p.WaitForExit();
            }
        }

        /// <summary>一页 400x400 点的 PDF，画一个黑框</summary>
        static string MakePdf(string dir)
        {
            var doc = new PdfDocument();
            PdfPage page = doc.AddPage();
            page.Width = XUnit.FromPoint(400);
            page.Height = XUnit.FromPoint(400);
            using (XGraphics g = XGraphics.FromPdfPage(page))
            {
                g.DrawRectangle(new XPen(XColors.Black, 6), 20, 20, 360, 360);
            }
            string path = Path.Combine(dir, "a.pdf");
            doc.Save(path);
            return path;
        }

        /// <summary>设置库放到测试目录（没有用户证书：用安装目录下的默认证书）</summary>
        static void FreshSettings(string dir)
        {
            PSeeComVariable.ApplicationDataPath = dir;
            PSeeComVariable.MessageServerUrl = "http://127.0.0.1:9";
            typeof(SQLiteDataAccess).GetField("appSettingDbSavePath", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, Path.Combine(dir, "PSeeSettingData.db"));
        }

        static PDFViewer Open(string file)
        {
            var viewer = new PDFViewer(false, new[] { file });
            viewer.Show();
            Pump(1500);
            return viewer;
        }

        static void Close(PDFViewer viewer)
        {
            ((List<PDFViewer>)typeof(PDFViewer).GetField("pdfs", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).Remove(viewer);
            viewer.Dispose();
            Pump(100);
        }

        /// <summary>页面 PDF 坐标在视图客户区中的位置</summary>
        static Point At(DocumentView view, double h, double v)
        {
            Datalogics.PDFL.Matrix m = view.GetPagePdfToWinCoordMatrix(0);
            Datalogics.PDFL.Point p = Utils.Transform(new Point(0, 0), m.Invert());
            // 由两点反推：逐像素找最接近（矩阵只有平移与缩放）
            Datalogics.PDFL.Point q = Utils.Transform(new Point(100, 100), m.Invert());
            double sx = 100 / (q.H - p.H), sy = 100 / (q.V - p.V);
            return new Point((int)Math.Round((h - p.H) * sx) + view.AutoScrollPosition.X, (int)Math.Round((v - p.V) * sy) + view.AutoScrollPosition.Y);
        }

        static MouseEventArgs Mouse(MouseButtons b, Point p) => new MouseEventArgs(b, 1, p.X, p.Y, 0);

        /// <summary>在视图上按下、拖动、松开</summary>
        static void Drag(DocumentView view, Point from, Point to)
        {
            Raise(view, "OnMouseDown", Mouse(MouseButtons.Left, from));
            Raise(view, "OnMouseMove", Mouse(MouseButtons.Left, to));
            Raise(view, "OnMouseUp", Mouse(MouseButtons.Left, to));
            Pump();
        }

        static int Widgets(string file) => new iTextSharp.text.pdf.PdfReader(file).GetPageN(1).GetAsArray(iTextSharp.text.pdf.PdfName.Annots)?.Size ?? 0;

        [Fact]
        public void SignStamp_PlacedFromEncryptedImage_Removed_EscapeCancels()
        {
            string dir = ProgramRunner.Dir("viewer-sign");
            FreshSettings(dir);
            string file = MakePdf(dir);
            string png = Path.Combine(dir, "sign.png");
            using (var image = new Bitmap(160, 80))
            {
                using (var g = Graphics.FromImage(image))
                {
                    g.Clear(Color.White);
                    g.DrawEllipse(new Pen(Color.Red, 6), 6, 6, 148, 68);
                }
                image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            }
            // 签名图像加密存放（程序启动时给出 SignImageFullPath）
            PSeeComVariable.SignImageFullPath = Path.Combine(dir, "sign.dat");
            PSeeComFunction.CopyFileDecryptToEncrypt(png, PSeeComVariable.SignImageFullPath);
            Assert.NotEqual(File.ReadAllBytes(png), File.ReadAllBytes(PSeeComVariable.SignImageFullPath));

            using (var dialogs = new Dialogs())
            {
                PDFViewer viewer = Open(file);
                try
                {
                    DocumentView view = viewer.MyViewer.DocView;
                    Point center = At(view, 200, 200);
                    Cursor.Position = view.PointToScreen(center);
                    // Esc：收起签名图，不签
                    viewer.MyViewer.CreateSign();
                    Raise(view, "OnMouseMove", Mouse(MouseButtons.None, center));
                    Assert.NotNull(view.Controls["pictureBoxTest"]);
                    view.ViewMode.KeyDown(new KeyEventArgs(Keys.Escape));
                    Assert.Null(view.Controls["pictureBoxTest"]);
                    Assert.Equal(0, Widgets(file));

                    // 签名图跟着鼠标，单击处签名：文件里有一个有效的签名，重新打开后页上有签名控件
                    viewer.MyViewer.CreateSign();
                    Raise(view, "OnMouseMove", Mouse(MouseButtons.None, center));
                    Pump();
                    Shot("sign-follow");
                    Raise(view, "OnMouseDown", Mouse(MouseButtons.Left, center));
                    Pump(800);
                    Assert.Null(view.Controls["pictureBoxTest"]);
                    string report = PdfSigTests(file);
                    Assert.Contains("Signature is Valid", report);
                    var fields = new iTextSharp.text.pdf.PdfReader(file).AcroFields;
                    float[] at = fields.GetFieldPositions(fields.GetSignatureNames()[0]);
                    Assert.Equal(1, at[0]);
                    Assert.InRange(at[1], 200 - 60 - 3, 200 - 60 + 3);// 图像 160x80 像素 96dpi = 120x60 点，以鼠标为中心
                    Assert.InRange(at[2], 200 - 30 - 3, 200 - 30 + 3);
                    Assert.Equal(1, view.Document.GetPage(0).NumAnnotations);
                    Assert.Equal(ZentanorAnnotWidgetTypeNames.Sign, view.Document.GetPage(0).GetAnnotation(0).Subtype);
                    Shot("sign-placed");

                    // 移除签名：视图与文件里都不再有签名控件
                    viewer.MyViewer.RemoveSign();
                    Pump();
                    Assert.Equal(0, view.Document.GetPage(0).NumAnnotations);
                    Assert.Equal(0, Widgets(file));
                    Shot("sign-removed");
                    Assert.Empty(dialogs.Messages);
                }
                finally
                {
                    Close(viewer);
                }
            }
        }

        static string PdfSigTests(string path)
        {
            var psi = new ProcessStartInfo("pdfsig", "\"" + path + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            using (var p = Process.Start(psi))
            {
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return text;
            }
        }
    }
}
