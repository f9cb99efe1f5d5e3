using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DotNETViewerComponent;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Xunit;
using ZENTANOR.ScanTool;

namespace ZENTANOR.Tests
{
    /// <summary>
    /// PSeeScan 查看器：启动（授权检查拒绝）；检查之后像 PseeObjectManager 那样建 PDFViewer(false, 文件)，操作它的功能区按钮与输入框。
    /// 模态对话框（消息框、打开/保存文件）由定时器在嵌套消息循环里读出并应答。
    /// </summary>
    public class ViewerTests
    {
        static object Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        static T C<T>(object o, string name) => (T)Field(o, name);

        /// <summary>打开的对话框：记下消息框并按 Answer 应答，打开/保存文件对话框填入 FileName</summary>
        sealed class Dialogs : IDisposable
        {
            public readonly List<string> Messages = new List<string>();
            public DialogResult Answer = DialogResult.OK;
            public string FileName;
            readonly Timer timer = new Timer { Interval = 50 };

            public Dialogs()
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.Visible) continue;
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            Messages.Add((string)Field(f, "msgbox_text"));
                            Button b = ((Button[])Field(f, "buttons")).FirstOrDefault(x => x != null && x.DialogResult == Answer)
                                ?? ((Button[])Field(f, "buttons")).Last(x => x != null);
                            b.PerformClick();
                        }
                        else if (f.GetType().Name == "DialogForm" && Field(f, "owner") is FileDialog fd)
                        {
                            ((ComboBox)Field(fd, "fileNameComboBox")).Text = FileName;
                            ((Button)Field(fd, "openSaveButton")).PerformClick();
                        }
                    }
                };
                timer.Start();
            }

            public void Dispose() => timer.Dispose();
        }

        static void Pump(int ms = 300)
        {
            var clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>每页画一个不同宽度的黑框和对角线（页宽 300+100·i 点标出页码）</summary>
        static string MakePdf(string dir, string name, int pages)
        {
            var doc = new PdfDocument();
            for (int i = 0; i < pages; i++)
            {
                PdfPage page = doc.AddPage();
                page.Width = XUnit.FromPoint(300 + 100 * i);
                page.Height = XUnit.FromPoint(400);
                using (XGraphics g = XGraphics.FromPdfPage(page))
                {
                    g.DrawRectangle(new XPen(XColors.Black, 8), 20, 20, page.Width.Point - 40, 360);
                    g.DrawLine(new XPen(XColors.Red, 6), 20, 20, page.Width.Point - 20, 380);
                }
            }
            string path = Path.Combine(dir, name);
            doc.Save(path);
            return path;
        }

        /// <summary>像 PseeObjectManager 在授权检查之后那样建主窗口并显示，等第一页打开</summary>
        static PDFViewer Open(string file)
        {
            var viewer = new PDFViewer(false, file == null ? null : new[] { file });
            viewer.Show();
            Pump(1500);
            return viewer;
        }

        static void Shot(string name)
        {
            string path = Path.Combine(Path.GetTempPath(), "viewer-" + name + ".png");
            using (var p = Process.Start(new ProcessStartInfo("import", "-window root \"" + path + "\"") { UseShellExecute = false }))
            {
                p.WaitForExit();
            }
        }

        /// <summary>视图中心处的像素不是背景灰（页面已画出）</summary>
        static int DarkPixels(Control view)
        {
            using (var bmp = new Bitmap(view.Width, view.Height))
            {
                view.DrawToBitmap(bmp, new Rectangle(0, 0, view.Width, view.Height));
                int dark = 0;
                for (int x = 0; x < bmp.Width; x += 2)
                    for (int y = 0; y < bmp.Height; y += 2)
                    {
                        Color c = bmp.GetPixel(x, y);
                        if (c.R < 60 && c.G < 60 && c.B < 60) dark++;
                    }
                return dark;
            }
        }

        [Fact]
        public void Open_CommandLineFile_ShowsFirstPage()
        {
            string dir = ProgramRunner.Dir("viewer");
            string file = MakePdf(dir, "a.pdf", 3);
            using (var dialogs = new Dialogs())
            {
                PDFViewer viewer = Open(file);
                try
                {
                    DocumentView view = viewer.MyViewer.DocView;
                    Assert.Equal(file, view.DocFileName());
                    Assert.Equal(0, view.CurrentPage);
                    Assert.Equal("1", C<DevExpress.XtraBars.BarEditItem>(viewer, "textPage").EditValue);
                    Assert.True(DarkPixels(view) > 100);
                    Shot("open");
                }
                finally
                {
                    viewer.Dispose();
                }
            }
        }
    }
}
