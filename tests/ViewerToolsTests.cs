using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DotNETViewerComponent;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using Xunit;
using ZENTANOR.ScanTool;
using static ZENTANOR.Tests.FormDriver;
using static ZENTANOR.Tests.ViewerDriver;

namespace ZENTANOR.Tests
{
    /// <summary>
    /// PSeeScan 查看器的工具：文本搜索、书签、文档属性……在授权检查之后像 PseeObjectManager 那样建 PDFViewer(false, 文件)，
    /// 经 DotNETViewer 设计器接上的处理方法操作（查看器自己的菜单在 PSeeScan 中隐藏）
    /// </summary>
    public class ViewerToolsTests
    {
        static void Click(ToolStripItem item) => Call(item, "OnClick", EventArgs.Empty);

        /// <summary>每页一行 Helvetica 24 点的文字，起点 (72, 700)；outline 为 (标题, 页, 下级标题, 下级页)</summary>
        static string MakeTextPdf(string dir, string name, string[] texts, bool outline)
        {
            var doc = new PdfDocument();
            var font = new PdfDictionary(doc);
            font.Elements["/Type"] = new PdfName("/Font");
            font.Elements["/Subtype"] = new PdfName("/Type1");
            font.Elements["/BaseFont"] = new PdfName("/Helvetica");
            doc.Internals.AddObject(font);
            foreach (string text in texts)
            {
                PdfPage page = doc.AddPage();
                page.Width = PdfSharp.Drawing.XUnit.FromPoint(612);
                page.Height = PdfSharp.Drawing.XUnit.FromPoint(792);
                var fonts = new PdfDictionary(doc);
                fonts.Elements["/F1"] = font.Reference;
                var res = new PdfDictionary(doc);
                res.Elements["/Font"] = fonts;
                page.Elements["/Resources"] = res;
                page.Contents.Elements.Clear();
                page.Contents.AppendContent().CreateStream(Encoding.ASCII.GetBytes("BT /F1 24 Tf 72 700 Td (" + text + ") Tj ET"));
            }
            if (outline)
            {
                doc.Outlines.Add("Chapter 1", doc.Pages[0]).Outlines.Add("Section 1.1", doc.Pages[1]);
                doc.Outlines.Add("Chapter 2", doc.Pages[2]);
            }
            string path = Path.Combine(dir, name);
            doc.Save(path);
            return path;
        }

        static void Shot(string name) => Screenshot("viewer-tools-" + name);

        [Fact]
        public void Search_FindsAcrossPages_NextPrevious_NotFoundSaysSo()
        {
            string file = MakeTextPdf(ProgramRunner.Dir("viewer-search"), "s.pdf", new[] { "Alpha Beta", "Gamma", "Beta Delta beta" }, false);
            using (var dialogs = new Dialogs())
            {
                PDFViewer viewer = Open(file);
                try
                {
                    DotNETViewer dv = viewer.MyViewer;
                    DocumentView view = dv.DocView;
                    var box = Field<ToolStripTextBox>(dv, "toolStripTextBoxSearch");
                    Action enter = () => { Call(dv, "FindPdfText", box, new KeyEventArgs(Keys.Return)); Pump(); };

                    box.Text = "beta";
                    enter();
                    Assert.Equal(new[] { 0, 2, 2 }, view.SearchResults.Select(r => r.Key));
                    Assert.True(view.IsSerchRectDraw);
                    // "Beta" 在 "Alpha " 之后、基线 700 附近
                    Datalogics.PDFL.Rect first = view.SearchResults[0].Value;
                    Assert.InRange(first.LLx, 130, 150);
                    Assert.InRange(first.URx, 175, 200);
                    Assert.InRange(first.LLy, 690, 702);
                    Assert.InRange(first.URy, 712, 725);
                    // 视图在第 i 处所在的页上，标出：第 i 处的中心偏橙红，同页的其余几处黄色
                    Action<int> shown = i =>
                    {
                        int page = view.SearchResults[i].Key;
                        Assert.Equal(page, view.CurrentPage);
                        for (int j = 0; j < view.SearchResults.Count; j++)
                        {
                            if (view.SearchResults[j].Key == page)
                            {
                                Datalogics.PDFL.Rect win = view.SearchResults[j].Value.Transform(view.GetPagePdfToWinCoordMatrix(page));
                                Point mid = new Point((int)((win.LLx + win.URx) / 2) + view.AutoScrollPosition.X, (int)(win.LLy + 2) + view.AutoScrollPosition.Y);
                                Color c = PixelAt(view, mid);
                                Assert.True(j == i ? c.R > 200 && c.G < 210 && c.B < 150 : c.R > 200 && c.G > 230 && c.B < 200, j + ": " + c);
                            }
                        }
                    };
                    shown(0);
                    Shot("search-first");

                    enter();
                    shown(1);
                    enter();
                    shown(2);
                    Shot("search-third");
                    Click(Field<ToolStripMenuItem>(dv, "FindBackBtn"));
                    shown(1);
                    Click(Field<ToolStripMenuItem>(dv, "FindBackBtn"));
                    shown(0);
                    Click(Field<ToolStripMenuItem>(dv, "FindBackBtn"));
                    shown(2);
                    Assert.Empty(dialogs.Messages);

                    box.Text = "Omega";
                    enter();
                    Assert.Equal("没有找到“Omega”", dialogs.Messages.Single());
                    Assert.False(view.IsSerchRectDraw);

                    // 空的搜索框：不报告，清除标记
                    box.Text = "  ";
                    enter();
                    Assert.Single(dialogs.Messages);
                    Assert.Empty(view.SearchResults);
                }
                finally
                {
                    viewer.Dispose();
                }
            }
        }

        [Fact]
        public void Bookmarks_TreeListsNestedOutline_ClickShowsPage()
        {
            string dir = ProgramRunner.Dir("viewer-bookmarks");
            string file = MakeTextPdf(dir, "b.pdf", new[] { "One", "Two", "Three" }, true);
            string plain = MakeTextPdf(dir, "plain.pdf", new[] { "One" }, false);
            using (var dialogs = new Dialogs())
            {
                PDFViewer viewer = Open(file);
                try
                {
                    DotNETViewer dv = viewer.MyViewer;
                    Call(dv, "BookmarksBtn_Click", null, EventArgs.Empty);
                    Pump();
                    TreeView tree = Field<TreeView>(dv, "_bookmarkTree");
                    Assert.True(tree.Visible);
                    Assert.Equal(new[] { "Chapter 1", "Chapter 2" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                    TreeNode section = tree.Nodes[0].Nodes.Cast<TreeNode>().Single();
                    Assert.Equal("Section 1.1", section.Text);

                    Action<TreeNode> click = n =>
                    {
                        Call(tree, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(n, MouseButtons.Left, 1, 0, 0));
                        Pump();
                    };
                    click(tree.Nodes[1]);
                    Assert.Equal(2, dv.DocView.CurrentPage);
                    click(section);
                    Assert.Equal(1, dv.DocView.CurrentPage);
                    Shot("bookmarks");

                    // 没有书签的文档：树为空
                    Assert.True(dv.DocView.CloseOldAndOpenNewDocument(plain));
                    Pump();
                    Assert.Equal(0, tree.Nodes.Count);
                    Assert.Empty(dialogs.Messages);
                }
                finally
                {
                    viewer.Dispose();
                }
            }
        }

        [Fact]
        public void DocumentProperties_ShowThePdfsProperties()
        {
            string file = MakeTextPdf(ProgramRunner.Dir("viewer-props"), "p.pdf", new[] { "One", "Two", "Three" }, false);
            PDFViewer viewer = Open(file);
            try
            {
                DotNETViewer dv = viewer.MyViewer;
                DocProperties shown = null;
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "文档属性" && f.Visible);
                    if (form != null)
                    {
                        timer.Stop();
                        Pump(300);
                        Shot("properties");
                        shown = (DocProperties)form.Controls.OfType<PropertyGrid>().Single().SelectedObject;
                        form.Close();
                    }
                };
                timer.Start();
                Call(dv, "documentPropsButton_Click", null, EventArgs.Empty);
                Assert.NotNull(shown);
                Assert.Equal("3", shown.PageNum);
                Assert.Equal("216 x 279 mm", shown.PageSize);
                Assert.Equal("文件：" + file, shown.DocPostion);
                Assert.Equal(string.Format("{0:0.##} KB", new FileInfo(file).Length / 1024d), shown.DocSize);

                // 没有打开的文档：不显示
                shown = null;
                dv.DocView.CloseDocument();
                timer.Start();
                Call(dv, "documentPropsButton_Click", null, EventArgs.Empty);
                Pump(500);
                timer.Stop();
                Assert.Null(shown);
            }
            finally
            {
                viewer.Dispose();
            }
        }

        static void Mouse(Control c, string what, MouseButtons button, Point p) =>
            Call(c, "On" + what, new MouseEventArgs(button, 1, p.X, p.Y, 0));

        [Fact]
        public void Faces_PickingAFaceRaisesTheHandlerOnce()
        {
            var picked = new List<string>();
            using (var form = new FaceForm())
            {
                form.AddFace += id => picked.Add(id);
                form.Show();
                Pump();
                var items = form.Controls.Cast<Control>().Where(c => c.GetType().Name == "FaceItem").ToList();
                Assert.Equal(24, items.Count);
                Assert.Equal(new Point(30, 30), items[11].Location);
                Shot("faces");
                Mouse(items[3], "MouseClick", MouseButtons.Left, new Point(10, 10));
                Assert.Equal(new[] { "7a6290f23b9e424fb945e8e5e482dd39" }, picked);
                // 选过一次后处理方法已摘下：再点不再报告
                Mouse(items[5], "MouseClick", MouseButtons.Left, new Point(10, 10));
                Assert.Single(picked);
            }
        }

        [Fact]
        public void DrawArea_DrawAndResizeARectangleOverThePage_MarksChanged()
        {
            string file = MakeTextPdf(ProgramRunner.Dir("viewer-draw"), "d.pdf", new[] { "One" }, false);
            PDFViewer viewer = Open(file);
            try
            {
                DocumentView view = viewer.MyViewer.DocView;
                var area = new DrawArea(view) { Bounds = view.ClientRectangle };
                view.Controls.Add(area);
                area.Initialize();
                area.ActiveTool = DrawArea.DrawToolType.Rectangle;
                int changes = 0;
                area.GraphicsList.AddObserver(new Observer(() => changes++));
                Point c = new Point(view.ClientSize.Width / 2, view.ClientSize.Height / 2);

                // 页面外（左边灰色处）按下：不画
                Mouse(area, "MouseDown", MouseButtons.Left, new Point(3, c.Y));
                Mouse(area, "MouseUp", MouseButtons.Left, new Point(3, c.Y));
                Assert.Equal(0, area.GraphicsList.Count);

                Point p0 = new Point(c.X - 100, c.Y - 80);
                Mouse(area, "MouseDown", MouseButtons.Left, p0);
                Mouse(area, "MouseMove", MouseButtons.Left, new Point(c.X + 50, c.Y + 40));
                Mouse(area, "MouseUp", MouseButtons.Left, new Point(c.X + 50, c.Y + 40));
                Assert.Equal(1, area.GraphicsList.Count);
                Assert.Equal(new Rectangle(p0, new Size(150, 120)), area.GraphicsList[0].Rectangle);
                Assert.Equal(p0, view.StartPosition);
                Assert.True(area.GraphicsList.Dirty);
                Assert.True(changes > 0);

                // 拖动右下角：改大小；向左上拉过头时仍是正向矩形
                Mouse(area, "MouseMove", MouseButtons.Left, new Point(c.X + 120, c.Y + 90));
                Assert.Equal(new Rectangle(p0, new Size(220, 170)), area.GraphicsList[0].Rectangle);
                Mouse(area, "MouseMove", MouseButtons.Left, new Point(c.X - 150, c.Y - 100));
                Mouse(area, "MouseUp", MouseButtons.Left, new Point(c.X - 150, c.Y - 100));
                Assert.Equal(Rectangle.FromLTRB(c.X - 150, c.Y - 100, p0.X, p0.Y), area.GraphicsList[0].Rectangle);
                Mouse(area, "MouseMove", MouseButtons.Left, new Point(c.X + 60, c.Y + 60));
                Pump();
                Shot("draw");
            }
            finally
            {
                viewer.Dispose();
            }
        }

        sealed class Observer : DrawTools.DocumentDirtyObserver
        {
            readonly Action changed;
            public Observer(Action changed) { this.changed = changed; }
            public void IsDirty(DrawTools.GraphicsList gList) => changed();
        }
    }
}
