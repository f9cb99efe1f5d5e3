using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DotNETViewerComponent;
using Xunit;
using ZENTANOR.ScanTool;
using static ZENTANOR.Tests.FormDriver;
using static ZENTANOR.Tests.ViewerDriver;

namespace ZENTANOR.Tests
{
    /// <summary>
    /// PSeeScan 查看器：启动（授权检查拒绝）；检查之后像 PseeObjectManager 那样建 PDFViewer(false, 文件)，操作它的功能区按钮与输入框。
    /// 模态对话框（消息框、打开/保存文件）由定时器在嵌套消息循环里读出并应答。
    /// </summary>
    public class ViewerTests
    {
        static void Click(PDFViewer viewer, string item)
        {
            Field<DevExpress.XtraBars.BarItem>(viewer, item).PerformClick();
            Pump();
        }

        /// <summary>功能区上编辑项（页码框、缩放框）的编辑控件</summary>
        static Control Editor(PDFViewer viewer, string item)
        {
            return ((List<ToolStripItem>)Field(Field<DevExpress.XtraBars.BarItem>(viewer, item), "views")).OfType<ToolStripControlHost>().Last().Control;
        }

        /// <summary>在编辑框里输入文字并回车</summary>
        static void Type(PDFViewer viewer, string item, string text)
        {
            Control editor = Editor(viewer, item);
            editor.Text = text;
            Call(editor, "OnKeyDown", new KeyEventArgs(Keys.Return));
            Pump();
        }

        static string Page(PDFViewer viewer) => (string)Field<DevExpress.XtraBars.BarEditItem>(viewer, "textPage").EditValue;

        static void Shot(string name) => Screenshot("viewer-" + name);

        /// <summary>视图里近黑像素的个数（页面的黑框已画出）</summary>
        static int DarkPixels(Control view) => Pixels(view, c => c.R < 60 && c.G < 60 && c.B < 60);

        [Fact]
        public void Start_RefusesWithoutLicence_ReportsAndExits()
        {
            // 用户的启动方式：mono ZENTANOR.PSeeScan.exe 文件；mono 的 trace 记下消息框的文字和是否建了主窗口
            string file = MakePdf(ProgramRunner.Dir("viewer"), "a.pdf", 1);
            string log;
            int exitCode = ProgramRunner.RunAnsweringMessageBox("ZENTANOR.PSeeScan.exe", "\"" + file + "\"", "M:System.Windows.Forms.MessageBox:Show,M:ZENTANOR.ScanTool.PDFViewer:.ctor", out log);
            Assert.Equal(1, exitCode);
            Assert.Contains(":未能通过授权认证！]", log);
            Assert.DoesNotContain("PDFViewer:.ctor", log);
        }

        [Fact]
        public void Open_CommandLineFile_ShowsFirstPage_MissingFileRefused()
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
                    Assert.Equal("1", Page(viewer));
                    Assert.Equal("/ 3", Field<DevExpress.XtraBars.BarItem>(viewer, "barBtnPageNum").Caption);
                    Assert.True(DarkPixels(view) > 100);
                    Shot("open");
                }
                finally
                {
                    Close(viewer);
                }

                // 命令行给了不存在的文件：报错，不打开
                viewer = Open(Path.Combine(dir, "missing.pdf"));
                try
                {
                    Assert.Contains("文件或文件夹不存在！", dialogs.Messages);
                    Assert.NotEqual(Path.Combine(dir, "missing.pdf"), viewer.MyViewer.DocView.DocFileName());
                }
                finally
                {
                    Close(viewer);
                }
            }
        }

        [Fact]
        public void OpenDialog_SaveAs_Close_ReopenSaved_BadFileRefused()
        {
            string dir = ProgramRunner.Dir("viewer");
            string file = MakePdf(dir, "a.pdf", 3);
            string copy = Path.Combine(dir, "copy.pdf");
            string bad = Path.Combine(dir, "bad.pdf");
            File.WriteAllText(bad, "not a pdf");
            using (var dialogs = new Dialogs())
            {
                PDFViewer viewer = Open(null);
                try
                {
                    DocumentView view = viewer.MyViewer.DocView;
                    dialogs.OpenFile = file;
                    Click(viewer, "barBtnFileOpen");
                    Assert.Equal(file, view.DocFileName());

                    dialogs.SaveFile = copy;
                    Click(viewer, "barBtnFileSaveAs");
                    Assert.True(File.Exists(copy));

                    Click(viewer, "barBtnCloseFile");
                    Assert.Null(view.Document);
                    Assert.False(viewer.MyViewer.IsDocumentOpened);

                    dialogs.OpenFile = copy;
                    Click(viewer, "barBtnFileOpen");
                    Assert.Equal(copy, view.DocFileName());
                    Assert.Equal(3, view.Document.NumPages);
                    Assert.True(DarkPixels(view) > 100);

                    // 不是 PDF 的文件：报错，原文档也已关闭
                    int before = dialogs.Messages.Count;
                    dialogs.OpenFile = bad;
                    Click(viewer, "barBtnFileOpen");
                    Assert.True(dialogs.Messages.Count > before);
                    Assert.Null(view.Document);
                }
                finally
                {
                    Close(viewer);
                }
            }
        }

        [Fact]
        public void PageNavigation_Buttons_TypedNumber_NonNumberRefused()
        {
            string file = MakePdf(ProgramRunner.Dir("viewer"), "a.pdf", 3);
            using (var dialogs = new Dialogs())
            {
                PDFViewer viewer = Open(file);
                try
                {
                    DocumentView view = viewer.MyViewer.DocView;
                    Click(viewer, "barBtnNextPage");
                    Assert.Equal(1, view.CurrentPage);
                    Assert.Equal("2", Page(viewer));
                    Click(viewer, "barBtnLastPage");
                    Assert.Equal("3", Page(viewer));
                    Assert.Equal("176 x 141 mm", Field<DevExpress.XtraBars.BarItem>(viewer, "barPageSize").Caption);
                    Click(viewer, "barBtnNextPage");
                    Assert.Equal(2, view.CurrentPage);
                    Click(viewer, "barBtnPrePage");
                    Assert.Equal("2", Page(viewer));
                    Click(viewer, "barBtnHomePage");
                    Assert.Equal(0, view.CurrentPage);
                    Assert.Equal("1", Page(viewer));

                    Type(viewer, "textPage", "3");
                    Assert.Equal(2, view.CurrentPage);
                    Assert.Equal("3", Page(viewer));
                    Shot("page3");

                    // 不是数字、超出页数：不翻页，页码框恢复当前页
                    Type(viewer, "textPage", "abc");
                    Assert.Equal(2, view.CurrentPage);
                    Assert.Equal("3", Page(viewer));
                    Type(viewer, "textPage", "9");
                    Assert.Equal(2, view.CurrentPage);
                }
                finally
                {
                    Close(viewer);
                }
            }
        }

        [Fact]
        public void Zoom_InOut_List_Typed_FitPage_FitWidth_BadTextRefused()
        {
            string file = MakePdf(ProgramRunner.Dir("viewer"), "a.pdf", 2);
            using (var dialogs = new Dialogs())
            {
                PDFViewer viewer = Open(file);
                try
                {
                    DocumentView view = viewer.MyViewer.DocView;
                    Assert.Equal(FitModes.FitPage, view.TileManager.Fit);
                    double fit = view.Zoom;
                    // 适应页面：整页在视图里
                    Assert.True(400 * fit * 96 / 72 <= view.ClientSize.Height);

                    Click(viewer, "btnZoomIn");
                    Assert.True(view.Zoom > fit);
                    double zoomed = view.Zoom;
                    Click(viewer, "btnZoomOut");
                    Assert.True(view.Zoom < zoomed);

                    var combo = (ComboBox)Editor(viewer, "cboZoom");
                    combo.SelectedIndex = combo.Items.IndexOf("200%");
                    Pump();
                    Assert.Equal(2, view.Zoom, 3);
                    Assert.Equal("200%", Field<DevExpress.XtraBars.BarEditItem>(viewer, "cboZoom").EditValue);

                    Type(viewer, "cboZoom", "150%");
                    Assert.Equal(1.5, view.Zoom, 3);
                    Assert.Equal("150%", Field<DevExpress.XtraBars.BarEditItem>(viewer, "cboZoom").EditValue);
                    Shot("zoom150");

                    // 不是数字：缩放不变；超出范围：限制在 800%（大页面按块渲染）
                    Type(viewer, "cboZoom", "abc");
                    Assert.Equal(1.5, view.Zoom, 3);
                    Assert.Equal("150%", Editor(viewer, "cboZoom").Text);
                    Type(viewer, "cboZoom", "900%");
                    Assert.Equal(8, view.Zoom, 3);
                    Assert.Equal("800%", Field<DevExpress.XtraBars.BarEditItem>(viewer, "cboZoom").EditValue);
                    Click(viewer, "barBtnNextPage");
                    view.Scroll = new Point(0, view.Scroll.Y);
                    Pump();
                    Assert.True(DarkPixels(view) > 100);
                    Shot("zoom800");

                    combo.SelectedIndex = combo.Items.IndexOf("适合宽度");
                    Pump();
                    Assert.Equal(FitModes.FitWidth, view.TileManager.Fit);
                    Assert.True(view.Zoom > fit);

                    Click(viewer, "btnZoomFitPage");
                    Assert.Equal(FitModes.FitPage, view.TileManager.Fit);
                    Assert.Equal(fit, view.Zoom, 3);

                    Click(viewer, "btnZoomWith100");
                    Assert.Equal(1, view.Zoom, 3);
                }
                finally
                {
                    Close(viewer);
                }
            }
        }

        [Fact]
        public void Rotate_Clockwise_Anticlockwise_NoDocumentIgnored()
        {
            string file = MakePdf(ProgramRunner.Dir("viewer"), "a.pdf", 1);
            using (var dialogs = new Dialogs { Answer = text => 1 })
            {
                PDFViewer viewer = Open(file);
                try
                {
                    DocumentView view = viewer.MyViewer.DocView;
                    Assert.Equal("106 x 141 mm", viewer.MyViewer.PageSizeString());
                    Click(viewer, "barBtnRotateClockwise");
                    Assert.Equal(90, view.Rotation);
                    Assert.Equal("141 x 106 mm", Field<DevExpress.XtraBars.BarItem>(viewer, "barPageSize").Caption);
                    Assert.True(view.IsDocumentChanged);
                    Assert.True(DarkPixels(view) > 100);
                    Shot("rotate90");
                    Click(viewer, "barBtnRotateCounterclockwise");
                    Click(viewer, "barBtnRotateCounterclockwise");
                    Assert.Equal(270, view.Rotation);

                    // 没有打开文档：旋转按钮不起作用
                    Click(viewer, "barBtnCloseFile");
                    Assert.Null(view.Document);
                    Click(viewer, "barBtnRotateClockwise");
                    Assert.Equal(0, view.Rotation);
                }
                finally
                {
                    Close(viewer);
                }
            }
        }

        [Fact]
        public void Exit_WithChangedDocument_AsksBeforeClosing()
        {
            string file = MakePdf(ProgramRunner.Dir("viewer"), "a.pdf", 1);
            using (var dialogs = new Dialogs { Answer = text => 2 })
            {
                PDFViewer viewer = Open(file);
                try
                {
                    DocumentView view = viewer.MyViewer.DocView;
                    Click(viewer, "barBtnRotateClockwise");
                    // 改过的文档：先问是否保存，取消则不关
                    Assert.True(view.IsDocumentChanged);
                    viewer.Close();
                    Pump();
                    Assert.True(dialogs.Messages.Any(m => m.StartsWith("文档已修改")), string.Join("|", dialogs.Messages));
                    Assert.True(viewer.Visible);
                    Assert.NotNull(view.Document);
                    Assert.True(view.IsDocumentChanged, string.Join("|", dialogs.Messages));

                    // 不保存：再问是否退出，取消则不关
                    dialogs.Messages.Clear();
                    dialogs.Answer = text => 1;
                    viewer.Close();
                    Pump();
                    Assert.Contains(dialogs.Messages, m => m.StartsWith("文档已修改"));
                    Assert.Contains("确定要退出扫图软件吗？", dialogs.Messages);
                    Assert.True(viewer.Visible);
                    Assert.False(view.IsDocumentChanged);
                }
                finally
                {
                    Close(viewer);
                }
            }
        }
    }
}
