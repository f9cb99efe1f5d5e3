using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DotNETViewerComponent;
using PdfSharp.Pdf;
using Xunit;
using ZENTANOR.ScanTool;

namespace ZENTANOR.Tests
{
    /// <summary>
    /// PSeeScan 查看器：文件夹、历史、树右键菜单、多窗口、比较、护眼/全屏/多线程、打印、合并/拆分、第二次启动的移交。
    /// 像 ViewerTests 那样在授权检查之后建 PDFViewer(false, 文件)，点功能区按钮；模态窗体由 Dialogs 与 OnForm 应答。
    /// </summary>
    public class ViewerWindowsTests
    {
        static T C<T>(object o, string name) => (T)FormDriver.Field(o, name);

        static object Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        static void Click(object viewer, string item) => C<BarItem>(viewer, item).PerformClick();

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
            using (var p = Process.Start(new ProcessStartInfo("import", "-window root \"" + Path.Combine(Path.GetTempPath(), "viewerw-" + name + ".png") + "\"") { UseShellExecute = false }))
            {
                p.WaitForExit();
            }
        }

        /// <summary>定时器里对每个可见窗体调用 handle（打开的合并、拆分、选文件夹、打印对话框等）</summary>
        static IDisposable OnForm(Action<Form> handle)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.Visible) handle(f);
                }
            };
            timer.Start();
            return timer;
        }

        static string MakePdf(string dir, string name, int pages)
        {
            var doc = new PdfDocument();
            for (int i = 0; i < pages; i++)
            {
                PdfPage page = doc.AddPage();
                page.Width = PdfSharp.Drawing.XUnit.FromPoint(300 + 100 * i);
                page.Height = PdfSharp.Drawing.XUnit.FromPoint(400);
                using (var g = PdfSharp.Drawing.XGraphics.FromPdfPage(page))
                {
                    g.DrawRectangle(PdfSharp.Drawing.XBrushes.Black, 20, 20, page.Width.Point - 40, 360);
                }
            }
            string path = Path.Combine(dir, name);
            doc.Save(path);
            return path;
        }

        /// <summary>像 PseeObjectManager 那样建主窗口；先清掉别的测试留下的窗口表与已打开目录</summary>
        static PDFViewer Open(params string[] files)
        {
            ((IList)typeof(PDFViewer).GetField("pdfs", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).Clear();
            typeof(PDFViewer).GetField("isCreateCompare", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
            AppSetting.Setting.RemoveOpenedDirectory();
            var viewer = new PDFViewer(false, files.Length == 0 ? null : files);
            viewer.Show();
            Pump(1500);
            return viewer;
        }

        static XtraTabControl Tabs(PDFViewer v) => v.DockPanelFolderTabControl;

        static TreeList Tree(XtraTabPage page) => (TreeList)page.Controls[0];

        static string[] Names(XtraTabPage page) => Tree(page).Nodes.Select(n => Path.GetFileName((string)n.Tag)).ToArray();

        /// <summary>在树的第 index 行上按下鼠标键（左键单击打开，右键弹出菜单）</summary>
        static void MouseOnNode(TreeList tree, int index, MouseButtons button)
        {
            Rectangle r = tree.Items[index].Bounds;
            var e = new MouseEventArgs(button, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            tree.Items[index].Selected = true;
            Call(tree, button == MouseButtons.Left ? "OnMouseClick" : "OnMouseUp", e);
        }

        /// <summary>右键点第 index 行，再点弹出菜单里标题为 caption 的项</summary>
        static void TreeMenu(TreeList tree, int index, string caption)
        {
            MouseOnNode(tree, index, MouseButtons.Right);
            ContextMenuStrip strip = OpenStrips().Last();
            ToolStripMenuItem item = strip.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == caption);
            strip.Close();
            item.PerformClick();
        }

        /// <summary>Mono 的 ToolStripManager 记着建过的工具条；取可见的弹出菜单</summary>
        static IEnumerable<ContextMenuStrip> OpenStrips()
        {
            var list = (IEnumerable)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            foreach (object o in list)
            {
                var strip = (o as WeakReference)?.Target ?? o;
                if (strip is ContextMenuStrip c && c.Visible) yield return c;
            }
        }

        static string Id(int id) => (string)typeof(PDFViewer).Assembly.GetType("StringTable").GetMethod("Get", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(null, new object[] { id });

        [Fact]
        public void Folders_PickListOpenDropCloseClear()
        {
            string root = ProgramRunner.Dir("viewer-folders");
            string a = Directory.CreateDirectory(Path.Combine(root, "A")).FullName;
            string b = Directory.CreateDirectory(Path.Combine(root, "B")).FullName;
            MakePdf(a, "a2.pdf", 2);
            MakePdf(a, "a1.pdf", 1);
            File.WriteAllText(Path.Combine(a, "note.txt"), "x");
            MakePdf(b, "b.pdf", 1);
            string loose = MakePdf(root, "loose.pdf", 3);
            PDFViewer viewer = Open();
            try
            {
                AppSetting.Setting.LastSeleteDirectory = root;
                int picked = 0;
                using (var dialogs = new Dialogs())
                using (OnForm(f =>
                {
                    if (!(f is MultFolderBrowsersInherit)) return;
                    var browser = f.Controls.OfType<ZENTANOR.Common.WinForms.Browser>().Single();
                    var ok = f.Controls.OfType<Button>().Single(x => x.Text == "确认");
                    if (picked++ == 0)
                    {
                        ok.PerformClick();                                   // 一个也没勾：提示，窗口不关
                        return;
                    }
                    Assert.Equal(root, browser.SelectedPath);                // 从上次的目录开始
                    foreach (TreeNode n in browser.SelectedNode.Nodes) n.Checked = true;
                    Shot("folders-pick");
                    ok.PerformClick();
                }))
                {
                    Click(viewer, "barBtnMulFileBatch");
                    Pump();
                    Assert.Equal(new[] { "请至少选择其中的一个文件夹" }, dialogs.Messages);
                }
                XtraTabPage[] tabs = Tabs(viewer).TabPages.ToArray();
                Assert.Equal(new[] { a, b }, tabs.Select(t => t.TooltipTitle));
                Assert.Equal(new[] { "a1.pdf", "a2.pdf" }, Names(tabs[0]));
                Assert.Equal(new[] { a, b }, AppSetting.Setting.OpendDirectorys);

                Tabs(viewer).SelectedTabPage = tabs[0];
                Pump();
                MouseOnNode(Tree(tabs[0]), 1, MouseButtons.Left);              // 点 a2.pdf 打开它
                Pump();
                Assert.Equal(Path.Combine(a, "a2.pdf"), viewer.MyViewer.DocView.DocFileName());
                Shot("folders-open");

                var tabControl = Tabs(viewer);
                using (var dialogs = new Dialogs())
                {
                    Call(tabControl, "OnDragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { b }), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
                    Pump();
                    Assert.Equal(new[] { Id(322052) }, dialogs.Messages);   // 拖入文件夹：只收 PDF
                }
                Call(tabControl, "OnDragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { loose }), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
                Pump();
                Assert.Equal(loose, viewer.MyViewer.DocView.DocFileName());
                XtraTabPage virtualTab = tabControl.TabPages.Single(t => t.Text == Id(321750));
                Assert.Equal(new[] { "loose.pdf" }, Names(virtualTab));
                Shot("folders-drop");

                tabControl.SelectedTabPage = tabs[1];
                Pump();
                Rectangle close = (Rectangle)Call(tabControl, "CloseRect", 1);
                Call(tabControl, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, close.X + close.Width / 2, close.Y + close.Height / 2, 0));
                Pump();
                Assert.Equal(new[] { a, null }, tabControl.TabPages.Select(t => t.TooltipTitle == a ? a : null));
                Assert.Equal(new[] { a }, AppSetting.Setting.OpendDirectorys);

                var panel = (Panel)FormDriver.Field(viewer.DockPanelFolderTabControl.Parent.Parent, "header");
                panel.Controls.OfType<Button>().Single().PerformClick();       // 面板标题上的“清空”
                Pump();
                Assert.Empty(tabControl.TabPages);
                Assert.Empty(AppSetting.Setting.OpendDirectorys);
                Shot("folders-clear");
            }
            finally
            {
                viewer.Dispose();
            }
        }
    }
}
