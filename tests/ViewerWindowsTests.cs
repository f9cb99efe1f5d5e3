using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DotNETViewerComponent;
using Xunit;
using ZENTANOR.ScanTool;
using static ZENTANOR.Tests.FormDriver;
using static ZENTANOR.Tests.ViewerDriver;

namespace ZENTANOR.Tests
{
    /// <summary>
    /// PSeeScan 查看器：文件夹、历史、树右键菜单、多窗口、比较、护眼/全屏/多线程、打印、合并/拆分、第二次启动的移交。
    /// 像 ViewerTests 那样在授权检查之后建 PDFViewer(false, 文件)，点功能区按钮；模态窗体由 Dialogs 与 OnForm 应答。
    /// </summary>
    public class ViewerWindowsTests
    {
        static void Click(object viewer, string item) => Field<BarItem>(viewer, item).PerformClick();

        static void Shot(string name) => Screenshot("viewerw-" + name);

        static Color Center(Control view) => PixelAt(view, new Point(view.Width / 2, view.Height / 2));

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

        /// <summary>像 PseeObjectManager 那样建主窗口；先清掉别的测试留下的窗口表与已打开目录</summary>
        static PDFViewer Open(string file = null)
        {
            ((IList)typeof(PDFViewer).GetField("pdfs", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).Clear();
            typeof(PDFViewer).GetField("isCreateCompare", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
            AppSetting.Setting.RemoveOpenedDirectory();
            return ViewerDriver.Open(file);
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

        static string Doc(PDFViewer v) => v.MyViewer.DocView.DocFileName();

        static void Key(Form f, Keys key) => Call(f, "OnKeyDown", new KeyEventArgs(key));

        [Fact]
        public void History_RecordedOnExit_ReopenFromMenu_LastFileAtStart_DrawingLabelKey()
        {
            string dir = ProgramRunner.Dir("viewer-history");
            string h1 = MakePdf(dir, "h1.pdf", 1), h2 = MakePdf(dir, "h2.pdf", 2), label = MakePdf(dir, "label.pdf", 1);
            string gone = MakePdf(dir, "gone.pdf", 1);
            PDFViewer viewer = Open(h1);
            using (var dialogs = new Dialogs())
            {
                viewer.Close();                                               // 退出：确认后记下历史与最后打开的文件
                Pump();
                Assert.Contains("确定要退出扫图软件吗？", dialogs.Messages);
            }
            Assert.Equal(h1, AppSetting.Setting.FileOpenHistorys.Last());
            Assert.Equal(h1, AppSetting.Setting.LastOpenFile);

            AppSetting.Setting.AddFileOpenHistory(h2);
            AppSetting.Setting.AddFileOpenHistory(gone);
            File.Delete(gone);                                                // 历史里已删除的文件：菜单里不列
            AppSetting.Setting.UpDateDrawingLabel(label);
            DotNETViewerComponent.AppSettingService.UpdateIsOpenLastOpenFile("True");
            typeof(AppSetting).GetField("_setting", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);  // 像重新启动那样重读设置
            viewer = Open();
            try
            {
                Assert.Equal(h1, Doc(viewer));                                // 启动时打开最后的文件
                var menu = Field<BarSubItem>(viewer, "barBtnHistoryMultiFunction");
                menu.PerformClick();
                string[] captions = menu.ItemLinks.Select(i => i.Caption).ToArray();
                Assert.Equal(new[] { h2, h1 }, captions.Where(c => c.StartsWith(dir)));
                menu.ItemLinks.Single(i => i.Caption == h2).PerformClick();
                Pump();
                Assert.Equal(h2, Doc(viewer));
                Shot("history");

                Key(viewer, Keys.Oemtilde);                                   // ~ 键打开图例
                Pump();
                Assert.Equal(label, Doc(viewer));
                using (var dialogs = new Dialogs())
                {
                    Key(viewer, Keys.Control | Keys.Tab);                     // Ctrl+Tab：历史里最后一个（图例除外）是已删除的文件：提示
                    Pump();
                    Assert.Single(dialogs.Messages);
                    Assert.Equal(label, Doc(viewer));
                }
                AppSetting.Setting.AddFileOpenHistory(h2);
                Key(viewer, Keys.Control | Keys.Tab);
                Pump();
                Assert.Equal(h2, Doc(viewer));
            }
            finally
            {
                DotNETViewerComponent.AppSettingService.UpdateIsOpenLastOpenFile("False");
                typeof(AppSetting).GetField("_setting", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
                viewer.Dispose();
            }
        }

        [Fact]
        public void Windows_NewCloseArrange()
        {
            string dir = ProgramRunner.Dir("viewer-windows");
            PDFViewer main = Open(MakePdf(dir, "w.pdf", 1));
            var pdfs = (List<PDFViewer>)typeof(PDFViewer).GetField("pdfs", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            try
            {
                Click(main, "barNewWindow");
                Pump();
                Assert.Equal(2, pdfs.Count);
                PDFViewer child = pdfs[1];
                Assert.Equal("新窗口", child.Text);
                Assert.True(child.Visible);
                using (var dialogs = new Dialogs())
                {
                    Click(main, "barChildClose");                             // 主窗口：还有别的窗口时不关
                    Pump();
                    Assert.Equal(new[] { "请先关闭其他窗口！" }, dialogs.Messages);
                    Assert.True(main.Visible);
                }
                Rectangle area = Screen.PrimaryScreen.WorkingArea;
                Click(main, "barBtnX2Leveling");                              // 左右均分
                Pump();
                Assert.Equal(new[] { new Rectangle(0, 0, area.Width / 2, area.Height), new Rectangle(area.Width / 2, 0, area.Width / 2, area.Height) }, pdfs.Select(p => p.Bounds));
                Shot("windows-leftright");
                Click(main, "barBtnY2Leveling");                              // 上下均分
                Pump();
                Assert.Equal(new[] { new Rectangle(0, 0, area.Width, area.Height / 2), new Rectangle(0, area.Height / 2, area.Width, area.Height / 2) }, pdfs.Select(p => p.Bounds));
                Shot("windows-updown");
                Click(main, "barXLeftAndRight");                              // 层叠：每个错开 20
                Pump();
                Assert.Equal(pdfs[0].Location + new Size(20, -20), pdfs[1].Location);
                Click(main, "barBtnX2UpAndDown");                             // 一个屏幕：第一个窗口铺满该屏
                Pump();
                // Xvfb 下没有窗口管理器，Mono 的最大化读回仍是 Normal：看它最大化前摆好的位置与大小
                Assert.Equal(new Rectangle(Screen.PrimaryScreen.Bounds.Location, area.Size), pdfs[0].Bounds);
                Shot("windows-screens");

                Click(child, "barChildClose");                                // 关一个
                Pump();
                Assert.Equal(new[] { main }, pdfs);
                Assert.False(child.Visible);
                Click(main, "barNewWindow");
                Click(main, "barNewWindow");
                Pump();
                Assert.Equal(3, pdfs.Count);
                PDFViewer[] children = pdfs.Skip(1).ToArray();
                Click(main, "barChildCloseAll");                              // 全关（主窗口留下）
                Pump();
                Assert.Equal(new[] { main }, pdfs);
                Assert.All(children, c => Assert.False(c.Visible));
            }
            finally
            {
                foreach (PDFViewer p in pdfs.ToList()) p.Dispose();
            }
        }

        [Fact]
        public void Toggles_EyeProtectFullScreenMultiThread_ChangeViewAndCaptions()
        {
            PDFViewer viewer = Open(MakePdf(ProgramRunner.Dir("viewer-toggles"), "t.pdf", 1));
            try
            {
                DocumentView view = viewer.MyViewer.DocView;
                Assert.True(Center(view).GetBrightness() < 0.2);              // 页中心是黑块
                Click(viewer, "barBtnProtectEyeModel");                       // 护眼：颜色反转，黑块变亮
                Pump();
                Assert.Equal("退出护眼", Field<BarItem>(viewer, "barBtnProtectEyeModel").Caption);
                Assert.True(ZENTANOR.Common.PSee.PSeeComVariable.IsProtectedEyeMode);
                Assert.True(Center(view).GetBrightness() > 0.8);
                Shot("eye");
                Click(viewer, "barBtnProtectEyeModel");
                Pump();
                Assert.Equal("护眼模式", Field<BarItem>(viewer, "barBtnProtectEyeModel").Caption);
                Assert.True(Center(view).GetBrightness() < 0.2);

                var panel = (DevExpress.XtraBars.Docking.DockPanel)viewer.DockPanelFolderTabControl.Parent.Parent;
                Click(viewer, "barBtnFullScreen");                            // 全屏：最大化，文件夹面板自动隐藏
                Pump();
                Assert.Equal("退出全屏", Field<BarItem>(viewer, "barBtnFullScreen").Caption);
                Assert.Equal(FormWindowState.Normal, Field<FormWindowState>(viewer, "SaveBeforeMaxWindow"));   // 退出时恢复的状态
                Assert.Equal(DevExpress.XtraBars.Docking.DockVisibility.AutoHide, panel.Visibility);
                Shot("fullscreen");
                Click(viewer, "barBtnFullScreen");
                Pump();
                Assert.Equal("全屏", Field<BarItem>(viewer, "barBtnFullScreen").Caption);
                Assert.Equal(FormWindowState.Normal, viewer.WindowState);
                Assert.Equal(DevExpress.XtraBars.Docking.DockVisibility.Visible, panel.Visibility);

                Click(viewer, "barBtnMulti");
                Assert.Equal("关闭多线程", Field<BarItem>(viewer, "barBtnMulti").Caption);
                Assert.True(ZENTANOR.Common.PSee.PSeeComVariable.IsMultiThread);
                Click(viewer, "barBtnMulti");
                Assert.Equal("开启多线程", Field<BarItem>(viewer, "barBtnMulti").Caption);
                Assert.False(ZENTANOR.Common.PSee.PSeeComVariable.IsMultiThread);
            }
            finally
            {
                viewer.Dispose();
            }
        }

        [Fact]
        public void MergeAndSplit_FromViewer_OpenOnTheRightFiles()
        {
            string dir = ProgramRunner.Dir("viewer-merge");
            string m1 = MakePdf(dir, "m1.pdf", 2), m2 = MakePdf(dir, "m2.pdf", 1), m10 = MakePdf(dir, "m10.pdf", 3);
            PDFViewer viewer = Open(dir);
            try
            {
                var seen = new List<string>();
                using (var dialogs = new Dialogs())
                using (OnForm(f =>
                {
                    if (f is ZENTANOR.PDFMerge.IText5.MainForm)
                    {
                        seen.Add("merge:" + string.Join(",", Field<DataGridView>(f, "catalogGridView").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value)));
                        f.Close();
                    }
                    else if (f is ZENTANOR.PDFSplit.MainForm split)
                    {
                        seen.Add("split:" + Field<TextBox>(f, "txtFilename").Text + ":" + split.pdfPageCount);
                        f.Close();
                    }
                }))
                {
                    Click(viewer, "barBtnVirtualMerge");                      // 工具栏“PDF组合”：当前文件夹的全部 PDF
                    Pump();
                    TreeList tree = Tree(Tabs(viewer).SelectedTabPage);
                    tree.Items[1].Selected = true;
                    TreeMenu(tree, 2, "PDF组合");                             // 右键“PDF组合”：选中的几个
                    Pump();
                    TreeMenu(tree, 2, "PDF拆分");                             // 右键“PDF拆分”：点中的文件
                    Pump();
                    TreeMenu(tree, 1, "PDF拆分");                             // 只有一页：提示，不开拆分窗口
                    Pump();
                    Assert.Equal(new[] { "PDF文件页数不足，无法拆分！" }, dialogs.Messages);
                    Click(viewer, "barBtnVirtualTrim");                       // 工具栏“PDF拆分”：空的拆分窗口
                    Pump();
                }
                Assert.Equal(new[] { "merge:m1.pdf,m2.pdf,m10.pdf", "merge:m2.pdf,m10.pdf", "split:m10.pdf:3", "split::0" }, seen);
            }
            finally
            {
                viewer.Dispose();
            }
        }

        static int Start(params string[] args) => (int)Type.GetType("ZENTANOR.PSeeScan.Program, ZENTANOR.PSeeScan").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { args });

        [Fact]
        public void SecondStart_HandsItsFilesToTheRunningWindow()
        {
            string dir = ProgramRunner.Dir("viewer-second");
            string f1 = MakePdf(dir, "s1.pdf", 1), f2 = MakePdf(dir, "s2.pdf", 2);
            string sub = Directory.CreateDirectory(Path.Combine(dir, "sub")).FullName;
            MakePdf(sub, "in.pdf", 1);
            PDFViewer viewer = Open();
            string list = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PSeeScan", "OpenFiles.tmp");
            Directory.CreateDirectory(Path.GetDirectoryName(list));
            try
            {
                using (var dialogs = new Dialogs())
                {
                    // 第二次启动（Program 的入口）写下要打开的路径（每行一个）并置位信号后退出；运行中的窗口读出、清空、打开、最大化
                    Assert.Equal(0, Start(sub, f1, f2));
                    Pump(2000);
                    Assert.Empty(dialogs.Messages);
                    Assert.Equal(f1, Doc(viewer));
                    Assert.Equal(0, new FileInfo(list).Length);
                    Assert.Contains(Tabs(viewer).TabPages, t => t.TooltipTitle == sub);
                    Assert.Equal(new[] { "s1.pdf", "s2.pdf" }, Names(Tabs(viewer).TabPages.Single(t => t.Text == Id(321750))));
                    Shot("second-start");

                    Start(Path.Combine(dir, "missing.pdf"));                  // 不存在的路径：提示
                    Pump(2000);
                    Assert.Equal(new[] { "文件或文件夹不存在！" }, dialogs.Messages);
                    Assert.Equal(f1, Doc(viewer));
                }
            }
            finally
            {
                viewer.Dispose();
            }
        }

        /// <summary>
        /// 没有打印机时 Mono 的 PrintDocument.Print 取纸张就抛异常：控制器在开始时取消作业，
        /// 测试再按页触发该文档的 PrintPage，纸面是一张位图；记下每页纸上的深色像素
        /// </summary>
        sealed class BitmapPrintController : System.Drawing.Printing.PrintController
        {
            public readonly List<int> DarkPerPage = new List<int>();
            System.Drawing.Printing.PrintDocument started;

            public override void OnStartPrint(System.Drawing.Printing.PrintDocument document, System.Drawing.Printing.PrintEventArgs e)
            {
                started = document;
                e.Cancel = true;
            }

            public void PrintPages()
            {
                bool more = true;
                while (more && DarkPerPage.Count < 10)
                {
                    var ps = new System.Drawing.Printing.PageSettings();
                    typeof(System.Drawing.Printing.PageSettings).GetField("printableArea", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(ps, new RectangleF(0, 0, 827, 1169));
                    using (var bmp = new Bitmap(827, 1169))
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.White);
                        var e = new System.Drawing.Printing.PrintPageEventArgs(g, new Rectangle(0, 0, 827, 1169), new Rectangle(0, 0, 827, 1169), ps);
                        Call(started, "OnPrintPage", e);
                        more = e.HasMorePages;
                        int dark = 0;
                        for (int x = 0; x < bmp.Width; x += 5)
                            for (int y = 0; y < bmp.Height; y += 5)
                                if (bmp.GetPixel(x, y).GetBrightness() < 0.2) dark++;
                        DarkPerPage.Add(dark);
                    }
                }
            }
        }

        [Fact]
        public void TreeMenu_RefreshDrawingLabelPrint()
        {
            string dir = ProgramRunner.Dir("viewer-treemenu");
            string p1 = MakePdf(dir, "p1.pdf", 3);
            PDFViewer viewer = Open(dir);
            try
            {
                TreeList tree = Tree(Tabs(viewer).SelectedTabPage);
                string p0 = MakePdf(dir, "p0.pdf", 1);
                TreeMenu(tree, 0, "刷新");                                    // 刷新：新加的文件列出
                Pump();
                Assert.Equal(new[] { "p0.pdf", "p1.pdf" }, Names(Tabs(viewer).SelectedTabPage));
                TreeMenu(tree, 1, "设为图例");
                Assert.Equal(p1, AppSetting.Setting.DrawingLabel);

                using (var dialogs = new Dialogs())
                {
                    Click(viewer, "barBtnPrinter");                           // 还没打开文件就打印：提示
                    Assert.Equal(new[] { "请先打开要打印的PDF文件！" }, dialogs.Messages);
                }
                var printer = new BitmapPrintController();
                var seen = new List<string>();
                using (var dialogs = new Dialogs())
                using (OnForm(f =>
                {
                    if (f.GetType().Name == "DialogForm" && FormDriver.Field(f, "owner") is PrintDialog pd)
                    {
                        seen.Add(pd.Document.PrinterSettings.FromPage + "-" + pd.Document.PrinterSettings.ToPage);
                        pd.Document.PrintController = printer;                // 打印到位图
                        f.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                    }
                }))
                {
                    TreeMenu(tree, 1, "打印");
                    Pump();
                }
                Assert.Equal(new[] { "1-3" }, seen);
                printer.PrintPages();
                Assert.Equal(3, printer.DarkPerPage.Count);
                Assert.All(printer.DarkPerPage, d => Assert.True(d > 1000, string.Join(",", printer.DarkPerPage)));
            }
            finally
            {
                viewer.Dispose();
            }
        }

        [Fact]
        public void Compare_SyncedScrollKeysZoom_OverlayLeavesOnEsc()
        {
            string dir = ProgramRunner.Dir("viewer-compare");
            string a = MakePdf(dir, "a.pdf", 5), b = MakePdf(dir, "b.pdf", 5);
            PDFViewer main = Open(a);
            var pdfs = (List<PDFViewer>)typeof(PDFViewer).GetField("pdfs", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            try
            {
                Click(main, "barNewWindow");
                PDFViewer child = pdfs[1];
                child.OpenFile(b);
                Pump();
                DocumentView mv = main.MyViewer.DocView, cv = child.MyViewer.DocView;
                Click(main, "barBtnRelativeComparison");                      // 相对比较：两个窗口的按钮都变“退出比较”
                Assert.Equal(new[] { "退出比较", "退出比较" }, pdfs.Select(p => Field<BarItem>(p, "barBtnRelativeComparison").Caption));
                Call(mv, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 50, 50, -240));
                Pump();
                Assert.True(mv.AutoScrollPosition.Y < 0);
                Assert.Equal(mv.AutoScrollPosition.Y, cv.AutoScrollPosition.Y);                // 另一个窗口跟着滚
                Call(mv, "OnKeyDown", new KeyEventArgs(Keys.End));
                Pump();
                Assert.Equal(new[] { 4, 4 }, new[] { mv.CurrentPage, cv.CurrentPage });  // 按键：本窗口与另一个窗口都翻
                double zoom = cv.Zoom;
                Click(main, "barBtnViewZoomIn");                               // 放大：每个窗口都放大
                Pump();
                Assert.True(cv.Zoom > zoom && mv.Zoom > zoom);
                Shot("compare");
                Click(main, "barBtnRelativeComparison");
                Assert.Equal(new[] { "相对比较", "相对比较" }, pdfs.Select(p => Field<BarItem>(p, "barBtnRelativeComparison").Caption));
                Call(mv, "OnKeyDown", new KeyEventArgs(Keys.Home));           // 退出比较后不再跟随
                Pump();
                Assert.Equal(0, mv.CurrentPage);
                Assert.Equal(4, cv.CurrentPage);

                using (var dialogs = new Dialogs { OpenFile = b })
                {
                    Click(main, "barBtnFileOverlap");                         // 叠加比较：半透明的 b 盖在 a 上
                    Pump(1500);
                }
                var overlay = Field<OverlayForm>(main, "_pdfOverlay");
                Assert.Equal("退出叠加", Field<BarItem>(main, "barBtnFileOverlap").Caption);
                Assert.Equal(0.5, overlay.Opacity);
                Assert.Equal(b, overlay.MyViewer.DocView.DocFileName());
                Shot("overlay");
                Call(overlay, "OnKeyUp", new KeyEventArgs(Keys.Escape));      // Esc 退出叠加
                Pump();
                Assert.Equal("叠加比较", Field<BarItem>(main, "barBtnFileOverlap").Caption);
                Assert.Null(Field<OverlayForm>(main, "_pdfOverlay"));
                Assert.True(overlay.IsDisposed || !overlay.Visible);
            }
            finally
            {
                foreach (PDFViewer p in pdfs.ToList()) p.Dispose();
            }
        }
    }
}
