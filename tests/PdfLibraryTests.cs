using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using Datalogics.PDFL;
using DotNETViewerComponent;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Xunit;
using PdfReader = PdfSharp.Pdf.IO.PdfReader;
using Annotation = Datalogics.PDFL.Annotation;

namespace ZENTANOR.Tests
{
    // 库中基于 PDFL 的 PDF 代码（ZentanorPDFDocument、ZentanorTools、PDFPrint、TextAnnotation）
    public class PdfLibraryTests
    {
        static readonly string Dir = ProgramRunner.Dir("pdflib");

        // A4 文档：每页左上角一行 48 磅粗体字；第 1 页可带链接（网址、本文档第 2 页、另一个文件）
        static string MakePdf(string name, int pages, bool links = false, iTextSharp.text.Rectangle size = null)
        {
            string path = Path.Combine(Dir, name);
            var doc = new iTextSharp.text.Document(size ?? PageSize.A4);
            var ms = new MemoryStream();
            PdfWriter.GetInstance(doc, ms);
            doc.Open();
            var big = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 48, iTextSharp.text.Font.BOLD);
            for (int i = 1; i <= pages; i++)
            {
                doc.NewPage();
                doc.Add(new Paragraph(new Chunk("HHHH", big).SetLocalDestination("p" + i)));
                if (links && i == 1)
                {
                    doc.Add(new Paragraph(new Chunk("web").SetAnchor("https://example.com/a")));
                    doc.Add(new Paragraph(new Chunk("page2").SetLocalGoto("p2")));
                    doc.Add(new Paragraph(new Chunk("other").SetRemoteGoto("other.pdf", 3)));
                }
            }
            doc.Close();
            File.WriteAllBytes(path, ms.ToArray());
            return path;
        }

        static bool Dark(System.Drawing.Color c) => c.R + c.G + c.B < 200 && c.A > 128;

        static int DarkCount(Bitmap b, int x0, int y0, int w, int h)
        {
            int n = 0;
            for (int y = y0; y < y0 + h; y += 2)
                for (int x = x0; x < x0 + w; x += 2)
                    if (Dark(b.GetPixel(x, y))) n++;
            return n;
        }

        static Bitmap Render(string path, int page)
        {
            using (var doc = new ZentanorPDFDocument(path))
            using (var p = doc.GetPage(page))
                return ZentanorTools.CreateFullBitmap(p, new Datalogics.PDFL.Point(1, 1), null);
        }

        [Fact]
        public void OpenFromFileAndStream_PagesSizesRotation_SaveFullAndIncremental()
        {
            string src = MakePdf("open.pdf", 2);
            using (var pdf = PdfReader.Open(new MemoryStream(File.ReadAllBytes(src))))
            {
                pdf.Pages[1].Rotate = 90;
                pdf.Internals.Catalog.Elements["/PageMode"] = new PdfSharp.Pdf.PdfName("/UseOutlines");
                pdf.Save(src);
            }
            using (var doc = new ZentanorPDFDocument(src))
            {
                Assert.Equal(src, doc.FullFileName);
                Assert.True(doc.AcceptEdit);
                Assert.Equal(2, doc.NumPages);
                using (var p = doc.GetPage(0))
                {
                    Assert.Equal(595, p.CropBox.Width, 0);
                    Assert.Equal(842, p.CropBox.Height, 0);
                    Assert.Equal(PageRotation.Rotate0, p.Rotation);
                    Assert.Equal("竖-A4", ZentanorTools.GetPageCategory(p));
                }
                using (var p = doc.GetPage(1))
                {
                    Assert.Equal(PageRotation.PageRotateClockwise90, p.Rotation);
                    Assert.Equal("横-A4", ZentanorTools.GetPageCategory(p));
                }
                doc.Save(SaveFlags.Full, Path.Combine(Dir, "open-full.pdf"));
            }
            using (var stream = File.OpenRead(Path.Combine(Dir, "open-full.pdf")))
            using (var doc = new ZentanorPDFDocument(stream))
            {
                Assert.Equal(Path.Combine(Dir, "open-full.pdf"), doc.FullFileName);
                Assert.Equal(2, doc.NumPages);
                using (var p = doc.GetPage(1))
                    Assert.Equal(PageRotation.Rotate90, p.Rotation);
                // 错误输入：书签根坏了（/Outlines 不是字典）——保存前去掉 /PageMode，文件照样写出
                doc.Root.Put("Outlines", new PDFName("Broken", doc, false));
                doc.Save(SaveFlags.Full | SaveFlags.Incremental, Path.Combine(Dir, "open-incr.pdf"));
            }
            using (var pdf = PdfReader.Open(Path.Combine(Dir, "open-incr.pdf")))
            {
                Assert.Equal(2, pdf.PageCount);
                Assert.False(pdf.Internals.Catalog.Elements.ContainsKey("/PageMode"));
            }
        }

        [Fact]
        public void RenderFullAndPartBitmapAtZoom_TextIsDark()
        {
            string src = MakePdf("render.pdf", 1);
            string turned = Path.Combine(Dir, "render-90.pdf");
            using (var pdf = PdfReader.Open(new MemoryStream(File.ReadAllBytes(src))))
            {
                pdf.Pages[0].Rotate = 90;
                pdf.Save(turned);
            }
            using (Bitmap b = Render(turned, 0))
            {
                Assert.Equal(new Size(842, 595), b.Size);
                Assert.True(DarkCount(b, 720, 30, 60, 150) > 50);
                Assert.Equal(0, DarkCount(b, 0, 0, 600, 595));
            }
            using (var doc = new ZentanorPDFDocument(src))
            using (var page = doc.GetPage(0))
            {
                var zoom = new Datalogics.PDFL.Point(2, 2);
                using (Bitmap full = ZentanorTools.CreateFullBitmap(page, zoom, null))
                using (Bitmap part = ZentanorTools.CreatePartBitmap(page, zoom, null, new System.Drawing.Point(60, 60), 320, 200))
                {
                    Assert.Equal(new Size(1190, 1684), full.Size);
                    Assert.True(DarkCount(full, 60, 60, 320, 200) > 200);       // 左上角的字
                    Assert.Equal(0, DarkCount(full, 0, 900, 1190, 700));         // 下半页空白
                    Assert.Equal(new Size(320, 200), part.Size);
                    for (int y = 0; y < 200; y += 7)
                        for (int x = 0; x < 320; x += 7)
                            Assert.Equal(Dark(full.GetPixel(60 + x, 60 + y)), Dark(part.GetPixel(x, y)));
                }
                // 错误输入：空的分块——Bitmap 拒绝 0 宽
                Assert.Throws<ArgumentException>(() => ZentanorTools.CreatePartBitmap(page, new Datalogics.PDFL.Point(1, 1), null, new System.Drawing.Point(0, 0), 0, 10));
            }
        }

        [Fact]
        public void Annotations_AddChangeRemoveKeys()
        {
            string src = MakePdf("annots.pdf", 2, links: true);
            string saved = Path.Combine(Dir, "annots-out.pdf");
            using (var doc = new ZentanorPDFDocument(src))
            using (var page = doc.GetPage(0))
            {
                // 错误输入：链接注释没有批注内容键，读出空串
                Assert.Equal("", page.GetAnnotation(0).GetTextAnnotationTypeContent());

                var ann = new Annotation(page, "Square", new Rect(100, 100, 200, 150));
                ann.SetTextAnnotation(doc, "高亮", "原文", "GB50016", "3.1.2", "rtf");
                ann.SetTextAnnotationTypeContent(doc, "改后的内容");
                ann.PDFDict.Remove("rtf");
                page.RemoveAnnotation(0);
                doc.Save(SaveFlags.Full, saved);
            }
            using (var doc = new ZentanorPDFDocument(saved))
            using (var page = doc.GetPage(0))
            {
                Assert.Equal(3, page.NumAnnotations);
                Annotation ann = page.GetAnnotation(2);
                Assert.Equal("Square", ann.Subtype);
                Assert.Equal("改后的内容", ann.GetTextAnnotationTypeContent());
                Assert.Equal("高亮", ((PDFName)ann.PDFDict.Get("type")).Value);
                Assert.Equal("3.1.2", ((PDFName)ann.PDFDict.Get("tiaoci")).Value);
                Assert.Null(ann.PDFDict.Get("rtf"));
                Assert.IsType<GoToAction>(((LinkAnnotation)page.GetAnnotation(0)).Action);
            }
        }

        [Fact]
        public void SignStamp_AddCopyFindRemove()
        {
            string src = MakePdf("sign.pdf", 2);
            string signed = Path.Combine(Dir, "sign-1.pdf"), cleared = Path.Combine(Dir, "sign-2.pdf");
            var png = new MemoryStream();
            using (var stamp = new Bitmap(40, 20))
            {
                using (Graphics g = Graphics.FromImage(stamp))
                    g.Clear(System.Drawing.Color.Red);
                stamp.Save(png, ImageFormat.Png);
            }
            png.Position = 0;
            using (var doc = new ZentanorPDFDocument(src))
            {
                ZentanorTools.CreateSign(doc, 0, 300, 400, png, 2);   // 80×40 磅，左下角 (300,400)
                using (var p0 = doc.GetPage(0))
                using (var p1 = doc.GetPage(1))
                {
                    // 错误输入：没有图章的页面，删最后一个图章什么也不删
                    ZentanorTools.ZentanorRemoveLastOneSign(p1.Content);
                    ZentanorTools.ZentanorCopyPageSign(p0, p1);           // 找出第 1 页的图章复制到第 2 页
                }
                doc.Save(SaveFlags.Full, signed);
            }
            foreach (int page in new[] { 0, 1 })
                using (Bitmap b = Render(signed, page))
                {
                    System.Drawing.Color c = b.GetPixel(340, 842 - 420);
                    Assert.True(c.R > 200 && c.G < 60 && c.B < 60, "page " + page + " " + c);
                    Assert.True(DarkCount(b, 30, 30, 250, 80) > 50);
                }
            using (var doc = new ZentanorPDFDocument(signed))
            {
                using (var p0 = doc.GetPage(0))
                {
                    ZentanorTools.ZentanorRemoveSign(p0.Content);
                    p0.UpdateContent();
                }
                doc.Save(SaveFlags.Full, cleared);
            }
            using (Bitmap b = Render(cleared, 0))
            {
                Assert.Equal(System.Drawing.Color.FromArgb(255, 255, 255, 255).ToArgb(), b.GetPixel(340, 842 - 420).ToArgb());
                Assert.True(DarkCount(b, 30, 30, 250, 80) > 50);
            }
            using (Bitmap b = Render(cleared, 1))
                Assert.True(b.GetPixel(340, 842 - 420).R > 200 && b.GetPixel(340, 842 - 420).G < 60);
        }

        // Mono 没有打印机时 PrintDocument.Print 拒绝打印（PaperSize 等要有效打印机）：
        // 打印控制器取消真正的打印作业，测试自己按页触发 PrintPage，页面图形是一张位图
        class NoPrinterController : PrintController
        {
            public override void OnStartPrint(PrintDocument document, PrintEventArgs e) => e.Cancel = true;
        }

        class BitmapPrintDocument : PrintDocument
        {
            public Bitmap PrintOnePage(float paperWidth, float paperHeight)
            {
                var ps = new PageSettings();
                typeof(PageSettings).GetField("printableArea", BindingFlags.Instance | BindingFlags.NonPublic)
                    .SetValue(ps, new RectangleF(0, 0, paperWidth, paperHeight));
                var bmp = new Bitmap((int)paperWidth, (int)paperHeight);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(System.Drawing.Color.White);
                    var e = new PrintPageEventArgs(g, System.Drawing.Rectangle.Round(ps.PrintableArea), System.Drawing.Rectangle.Round(ps.PrintableArea), ps);
                    OnPrintPage(e);
                    HasMore = e.HasMorePages;
                }
                return bmp;
            }

            public bool HasMore;
        }

        static void PrintNow(ZentanorPDFDocument doc, PrintDocument pd, bool fit, bool shrink)
        {
            Type t = typeof(ZentanorTools).Assembly.GetType("ZENTANOR.PSeeScan.Printing.PDFPrint");
            object print = Activator.CreateInstance(t, doc, pd, new DrawParams(), fit, shrink);
            t.GetMethod("PrintNow").Invoke(print, null);
        }

        [Fact]
        public void PrintPagesThroughPdfPrint_IntoPageGraphics()
        {
            string src = MakePdf("print.pdf", 2);
            using (var doc = new ZentanorPDFDocument(src))
            {
                var pd = new BitmapPrintDocument { PrintController = new NoPrinterController() };
                pd.PrinterSettings.FromPage = 1;
                pd.PrinterSettings.ToPage = 2;
                PrintNow(doc, pd, true, false);
                Assert.Equal(src, pd.DocumentName);
                int pages = 0;
                do
                {
                    using (Bitmap paper = pd.PrintOnePage(827, 1169))   // A4，百分之一英寸
                    {
                        pages++;
                        Assert.True(DarkCount(paper, 40, 40, 300, 100) > 100, "page " + pages);
                        Assert.Equal(0, DarkCount(paper, 0, 600, 827, 500));
                    }
                } while (pd.HasMore && pages < 5);
                Assert.Equal(2, pages);
            }

            // 错误输入：A3 页面放不进 A4 纸——缩小打印，字比原尺寸窄
            string a3 = MakePdf("print-a3.pdf", 1, size: PageSize.A3);
            using (var doc = new ZentanorPDFDocument(a3))
            {
                var pd = new BitmapPrintDocument { PrintController = new NoPrinterController() };
                pd.PrinterSettings.FromPage = 1;
                pd.PrinterSettings.ToPage = 1;
                PrintNow(doc, pd, true, true);
                using (Bitmap paper = pd.PrintOnePage(827, 1169))
                {
                    Assert.False(pd.HasMore);
                    Assert.True(DarkCount(paper, 30, 30, 200, 80) > 50);
                    Assert.Equal(0, DarkCount(paper, 175, 0, 652, 1169));  // 原尺寸时字到 x≈233
                }
            }
        }
    }
}
