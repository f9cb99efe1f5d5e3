using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;
using ZENTANOR.PDFSplit;

namespace ZENTANOR.Tests
{
    /// <summary>
    /// 003 PDF 分割：像 Program 通过授权检查后那样直接建 MainForm，操作它自己的控件。
    /// 模态对话框（MessageBox、打开文件、选择文件夹）由定时器在嵌套消息循环里读出并关闭。
    /// </summary>
    public class PdfSplitTests
    {
        static T C<T>(MainForm form, string name) => (T)FormDriver.Field(form, name);

        static string MakePdf(string dir, string name, int pages, bool bookmarks)
        {
            var doc = new PdfDocument();
            // 页宽 101、102… 标出原页码，用来核对输出的页序
            for (int i = 0; i < pages; i++) doc.AddPage().Width = PdfSharp.Drawing.XUnit.FromPoint(101 + i);
            if (bookmarks)
            {
                // 第 1 页顶层，第 2、3 页嵌套；第 4 页无书签
                var top = doc.Outlines.Add("Ch:1", doc.Pages[0]);
                var sub = top.Outlines.Add("A/B", doc.Pages[1]);
                sub.Outlines.Add("Q?<3>", doc.Pages[2]);
                doc.Outlines.Add("End", doc.Pages[4]);
            }
            string path = Path.Combine(dir, name);
            doc.Save(path);
            if (bookmarks)
            {
                // 最后一个书签改成 /A GoTo 动作（很多 PDF 这样写），窗体要把它改回 /Dest
                doc = PdfReader.Open(path, PdfDocumentOpenMode.Modify);
                PdfDictionary last = doc.Internals.Catalog.Elements.GetDictionary("/Outlines").Elements.GetDictionary("/Last");
                var action = new PdfDictionary(doc);
                action.Elements.SetName("/S", "/GoTo");
                action.Elements["/D"] = last.Elements["/Dest"];
                last.Elements.Remove("/Dest");
                last.Elements["/A"] = action;
                doc.Save(path);
            }
            return path;
        }

        /// <summary>输出文件各页的原页码</summary>
        static string Pages(string path) =>
            string.Join(",", PdfReader.Open(path, PdfDocumentOpenMode.Import).Pages.Cast<PdfPage>().Select(p => (int)p.Width.Point - 100));

        /// <summary>像用户那样：显示窗体，按「参照」选文件</summary>
        static MainForm OpenForm(Dialogs ui, string pdf)
        {
            var form = new MainForm(null);
            form.Show();
            Application.DoEvents();
            if (pdf != null) Open(ui, form, pdf);
            return form;
        }

        static void Open(Dialogs ui, MainForm form, string pdf)
        {
            ui.OpenFile = pdf;
            C<Button>(form, "btnOpen").PerformClick();
        }

        static string[] Split(Dialogs ui, MainForm form, string folder)
        {
            ui.Folder = folder;
            C<Button>(form, "btnSplit").PerformClick();
            return Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void Open_ShowsPageCount_AndNamesRowsByBookmarkOrPage()
        {
            string dir = ProgramRunner.Dir("split");
            using (var ui = new Dialogs())
            using (MainForm form = OpenForm(ui, MakePdf(dir, "five.pdf", 5, true)))
            {
                Assert.Equal("five.pdf", C<TextBox>(form, "txtFilename").Text);
                Assert.Equal("5", C<TextBox>(form, "txtCount").Text);
                var grid = C<DataGridView>(form, "grdPdfList");
                string[] names = grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
                // 只有顶层书签命名（嵌套的 A/B、Q?<3> 只被修复，不命名）；/A GoTo 的 End 也命名
                Assert.Equal(new[] { "Ch：1.pdf", "five_2.pdf", "five_3.pdf", "five_4.pdf", "End.pdf" }, names);

                C<RadioButton>(form, "rbtnPage").PerformClick();
                names = grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
                Assert.Equal(new[] { "five_1.pdf", "five_2.pdf", "five_3.pdf", "five_4.pdf", "five_5.pdf" }, names);
            }
            // 无书签：按しおり也用页码命名
            using (var ui = new Dialogs())
            using (MainForm form = OpenForm(ui, MakePdf(dir, "plain.pdf", 3, false)))
            {
                var grid = C<DataGridView>(form, "grdPdfList");
                Assert.Equal("plain_3.pdf", grid.Rows[2].Cells[0].Value);
                Assert.Equal("page-3", grid.Rows[2].Cells[1].Value);
                // 错误输入：不是 PDF 的文件，报出错误，不能分割
                string bad = Path.Combine(dir, "bad.pdf");
                File.WriteAllText(bad, "not a pdf");
                Open(ui, form, bad);
                Assert.Single(ui.Messages);
                Assert.Equal("0", C<TextBox>(form, "txtCount").Text);
                Assert.False(C<Button>(form, "btnSplit").Enabled);
            }
        }

        [Fact]
        public void SplitOnePagePerFile_ByDefault()
        {
            string dir = ProgramRunner.Dir("split");
            string outDir = ProgramRunner.Dir("split-out");
            using (var ui = new Dialogs())
            using (MainForm form = OpenForm(ui, null))
            {
                // 还没选文件：分割什么也不做
                Assert.Empty(Split(ui, form, outDir));
                Open(ui, form, MakePdf(dir, "five.pdf", 5, true));
                Assert.True(C<RadioButton>(form, "rbtnCustoms").Checked);
                string[] files = Split(ui, form, outDir);
                Assert.Equal(new[] { "Ch：1.pdf", "End.pdf", "five_2.pdf", "five_3.pdf", "five_4.pdf" }, files);
                Assert.Equal(new[] { "1", "5", "2", "3", "4" }, files.Select(f => Pages(Path.Combine(outDir, f))));
                Assert.Equal("正常な分割", C<Label>(form, "lblError").Text);
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void SplitEveryNPages_NCheckedAgainstPageCount()
        {
            string dir = ProgramRunner.Dir("split");
            string outDir = ProgramRunner.Dir("split-out");
            using (var ui = new Dialogs())
            using (MainForm form = OpenForm(ui, MakePdf(dir, "five.pdf", 5, false)))
            {
                C<RadioButton>(form, "rbtnPageRule").PerformClick();
                var size = C<TextBox>(form, "txtSegmentSize");
                size.Text = "5";
                Assert.Empty(Split(ui, form, outDir));
                Assert.Equal(new[] { "ページHITパラメータは正当範囲：[1 - 4]。最小値は1より小さくありません。 最大値5より大きい。" }, ui.Messages);

                size.Text = "2";
                string[] files = Split(ui, form, outDir);
                Assert.Equal(new[] { "five_1.pdf", "five_2.pdf", "five_3.pdf" }, files);
                Assert.Equal(new[] { "1,2", "3,4", "5" }, files.Select(f => Pages(Path.Combine(outDir, f))));
            }
        }

        [Fact]
        public void SplitAfterListedPages_FullWidthAccepted_OutOfRangeRefused()
        {
            string dir = ProgramRunner.Dir("split");
            string outDir = ProgramRunner.Dir("split-out");
            using (var ui = new Dialogs())
            using (MainForm form = OpenForm(ui, MakePdf(dir, "five.pdf", 5, false)))
            {
                C<RadioButton>(form, "rbtnPrecent").PerformClick();
                var seg = C<TextBox>(form, "txtSegment");
                seg.Focus();
                seg.Text = "０，７";
                C<Button>(form, "btnSplit").Focus();
                Assert.Equal("0,7", seg.Text);
                Assert.Empty(Split(ui, form, outDir));
                Assert.Equal(new[] { "書類の境界点のパラメータの範囲は[1 - 5]です。" }, ui.Messages);

                seg.Focus();
                seg.Text = "４，２";
                C<Button>(form, "btnSplit").Focus();
                string[] files = Split(ui, form, outDir);
                Assert.Equal(new[] { "five_1.pdf", "five_2.pdf", "five_3.pdf" }, files);
                Assert.Equal(new[] { "1,2", "3,4", "5" }, files.Select(f => Pages(Path.Combine(outDir, f))));
            }
        }

        [Fact]
        public void OnePagePdf_DisablesSplit_AndNonDigitRefusedOnLeavingBox()
        {
            string dir = ProgramRunner.Dir("split");
            string outDir = ProgramRunner.Dir("split-out");
            using (var ui = new Dialogs())
            {
                using (MainForm form = OpenForm(ui, MakePdf(dir, "one.pdf", 1, false)))
                {
                    Assert.Equal("ページ数が不足して、やり直してください", C<Label>(form, "lblError").Text);
                    Assert.False(C<Button>(form, "btnSplit").Enabled);
                    Assert.Empty(Split(ui, form, outDir));
                }
                using (MainForm form = OpenForm(ui, MakePdf(dir, "five.pdf", 5, false)))
                {
                    C<RadioButton>(form, "rbtnPageRule").PerformClick();
                    var size = C<TextBox>(form, "txtSegmentSize");
                    size.Focus();
                    size.Text = "2a";
                    C<Button>(form, "btnSplit").Focus();
                    Assert.True(size.Focused);
                    size.Text = "";
                    C<RadioButton>(form, "rbtnPrecent").PerformClick();
                    var seg = C<TextBox>(form, "txtSegment");
                    seg.Focus();
                    seg.Text = "2;4";
                    C<Button>(form, "btnSplit").Focus();
                    Assert.Equal(new[] { "1つファイルごとにコマ数を正確に入力してください。", "分割ページを正確に入力してください。" }, ui.Messages);
                }
            }
        }

        [Fact]
        public void Start_RefusesWithoutLicence_ShowsMessageAndExits()
        {
            // 用户的启动方式：mono ZENTANOR.PDFSplit.exe；mono 的 trace 记下 MessageBox.Show 的文字和是否建了 MainForm
            string log;
            int exitCode = ProgramRunner.RunAnsweringMessageBox("ZENTANOR.PDFSplit.exe", "", "M:System.Windows.Forms.MessageBox:Show,M:ZENTANOR.PDFSplit.MainForm:.ctor", out log);
            Assert.Equal(0, exitCode);
            Assert.Contains("DllNotFoundException", log);
            Assert.Contains("MessageBox:Show (string)([STRING:", log);
            Assert.Contains(":Program failed to execute!])", log);
            Assert.DoesNotContain("MainForm:.ctor", log);
        }
    }
}
