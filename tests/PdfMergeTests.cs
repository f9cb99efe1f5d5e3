using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.IO;
using Xunit;
using MergeForm = ZENTANOR.PDFMerge.IText5.MainForm;

namespace ZENTANOR.Tests
{
    /// <summary>
    /// 合并窗体：像看图程序那样建 new MainForm(文件列表, null, false)，操作它自己的控件；对话框由 Dialogs 应答
    /// </summary>
    public class PdfMergeTests
    {
        static T C<T>(MergeForm form, string name) => (T)FormDriver.Field(form, name);

        /// <summary>页宽 = 100 + id*10 + 页号，标出来源；有自己的书签 own-名（第 1 页）及其下的 sub（末页）</summary>
        static string MakePdf(string dir, string name, int id, int pages, DateTime time)
        {
            var doc = new PdfDocument();
            for (int i = 1; i <= pages; i++) doc.AddPage().Width = PdfSharp.Drawing.XUnit.FromPoint(100 + id * 10 + i);
            doc.Outlines.Add("own-" + id, doc.Pages[0]).Outlines.Add("sub-" + id, doc.Pages[pages - 1]);
            string path = Path.Combine(dir, name);
            doc.Save(path);
            File.SetLastWriteTime(path, time);
            return path;
        }

        /// <summary>书签树：标题@页宽，子书签在括号里</summary>
        static string Outline(PdfDocument doc, PdfDictionary node)
        {
            var pages = doc.Pages.Cast<PdfPage>().ToDictionary(p => p.Reference.ObjectID, p => (int)p.Width.Point);
            var items = new List<string>();
            for (PdfDictionary item = node?.Elements.GetDictionary("/First"); item != null; item = item.Elements.GetDictionary("/Next"))
            {
                var dest = (PdfReference)item.Elements.GetArray("/Dest").Elements[0];
                string kids = Outline(doc, item);
                items.Add(item.Elements.GetString("/Title") + "@" + pages[dest.ObjectID] + (kids == "" ? "" : "(" + kids + ")"));
            }
            return string.Join(" ", items);
        }

        static string Merged(string path, out string outline)
        {
            PdfDocument doc = PdfReader.Open(path, PdfDocumentOpenMode.Import);
            outline = Outline(doc, doc.Internals.Catalog.Elements.GetDictionary("/Outlines"));
            return string.Join(",", doc.Pages.Cast<PdfPage>().Select(p => (int)p.Width.Point));
        }

        static MergeForm Show(params string[] files)
        {
            var form = new MergeForm(files.ToList(), null, false);
            form.Show();
            Application.DoEvents();
            return form;
        }

        static string[] Names(MergeForm form) =>
            C<DataGridView>(form, "catalogGridView").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();

        static void ClickHeader(MergeForm form, int column) =>
            ViewerDriver.Call(C<DataGridView>(form, "catalogGridView"), "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(column, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));

        /// <summary>鼠标点工具栏按钮：工具栏收到移动、按下、松开（Mono 在松开时先发 ItemClicked，再交给按钮）</summary>
        static void Click(MergeForm form, string button)
        {
            ToolStripButton item = C<ToolStripButton>(form, button);
            int x = item.Bounds.X + item.Bounds.Width / 2, y = item.Bounds.Y + item.Bounds.Height / 2;
            foreach (string name in new[] { "OnMouseMove", "OnMouseDown", "OnMouseUp" })
            {
                ViewerDriver.Call(item.Owner, name, new MouseEventArgs(name == "OnMouseMove" ? MouseButtons.None : MouseButtons.Left, 1, x, y, 0));
            }
        }

        static void Select(MergeForm form, int row)
        {
            var grid = C<DataGridView>(form, "catalogGridView");
            grid.ClearSelection();
            grid.Rows[row].Selected = true;
        }

        [Fact]
        public void List_SkipsRepeats_SortsByHeaderClick_MovesUpDown()
        {
            string dir = ProgramRunner.Dir("merge");
            string b10 = MakePdf(dir, "b10.pdf", 1, 2, new DateTime(2020, 1, 3));
            string b2 = MakePdf(dir, "b2.pdf", 2, 1, new DateTime(2020, 1, 1));
            string a1 = MakePdf(dir, "a1.pdf", 3, 5, new DateTime(2020, 1, 2));
            using (MergeForm form = Show(b10, b2, a1, b2))
            {
                Assert.Equal(new[] { "b10.pdf", "b2.pdf", "a1.pdf" }, Names(form));
                Assert.Equal("文件列表（3）", C<ToolStripStatusLabel>(form, "toolStripStatusLbl").Text);
                var grid = C<DataGridView>(form, "catalogGridView");
                Assert.Equal(a1, grid.Rows[2].Cells[1].Value);
                Assert.EndsWith(" KB", (string)grid.Rows[2].Cells[2].Value);
                Assert.Equal("2020-01-02 00:00:00", grid.Rows[2].Cells[3].Value);

                ClickHeader(form, 0);
                Assert.Equal(new[] { "a1.pdf", "b2.pdf", "b10.pdf" }, Names(form));
                ClickHeader(form, 0);
                Assert.Equal(new[] { "b10.pdf", "b2.pdf", "a1.pdf" }, Names(form));
                ClickHeader(form, 2);
                Assert.Equal(new[] { b2, b10, a1 }.OrderBy(f => new FileInfo(f).Length).Select(Path.GetFileName), Names(form));
                ClickHeader(form, 3);
                Assert.Equal(new[] { "b2.pdf", "a1.pdf", "b10.pdf" }, Names(form));
                ClickHeader(form, 1);
                Assert.Equal(new[] { "a1.pdf", "b2.pdf", "b10.pdf" }, Names(form));

                Select(form, 2);
                Click(form, "tsBtnUpFile");
                Assert.Equal(new[] { "a1.pdf", "b10.pdf", "b2.pdf" }, Names(form));
                Assert.True(grid.Rows[1].Selected);
                Click(form, "tsBtnDownFile");
                Assert.Equal(new[] { "a1.pdf", "b2.pdf", "b10.pdf" }, Names(form));
                // 第一行不能再上移
                Select(form, 0);
                Click(form, "tsBtnUpFile");
                Assert.Equal(new[] { "a1.pdf", "b2.pdf", "b10.pdf" }, Names(form));
            }
        }

        [Fact]
        public void Merge_OneBookmarkPerFile_WithTheFilesOwnBelow()
        {
            string dir = ProgramRunner.Dir("merge");
            string b10 = MakePdf(dir, "b10.pdf", 1, 2, DateTime.Now);
            string a1 = MakePdf(dir, "a1.pdf", 3, 3, DateTime.Now);
            string output = Path.Combine(dir, "out.pdf");
            using (var ui = new Dialogs())
            {
                // 只有一个文件：不合并
                using (MergeForm form = Show(a1))
                {
                    Click(form, "tsBtnMergePDF");
                    Assert.Equal(new[] { "文件数目小于2，不做合并操作" }, ui.Messages);
                }
                ui.Messages.Clear();
                ui.SaveFile = output;
                using (MergeForm form = Show(b10, a1))
                {
                    // 「是否打开文件」答「确定」：Linux 上没有 explorer.exe
                    Click(form, "tsBtnMergePDF");
                    Assert.Equal(new[] { "合并成功，是否打开文件", "Cannot find the specified file", "System.ComponentModel.Win32Exception" }, ui.Messages);
                    // 不用「目录」：没有书签，「删除原有文档」不可用
                    ui.Answer = text => 1;
                    ui.SaveFile = Path.Combine(dir, "plain.pdf");
                    Click(form, "chkCatalog");
                    Assert.False(C<ToolStripButton>(form, "chkDelete").Enabled);
                    Click(form, "tsBtnMergePDF");
                }
            }
            Assert.Equal("111,112,131,132,133", Merged(output, out string outline));
            Assert.Equal("b10@111(own-1@111(sub-1@112)) a1@131(own-3@131(sub-3@133))", outline);
            Assert.Equal("111,112,131,132,133", Merged(Path.Combine(dir, "plain.pdf"), out outline));
            Assert.Equal("", outline);
            Assert.True(File.Exists(b10) && File.Exists(a1));
        }

        [Fact]
        public void Merge_DeleteOption_DeletesInputs_AndLeavesTheirBookmarksOut()
        {
            string dir = ProgramRunner.Dir("merge");
            string b10 = MakePdf(dir, "b10.pdf", 1, 2, DateTime.Now);
            string b2 = MakePdf(dir, "b2.pdf", 2, 1, DateTime.Now);
            string output = Path.Combine(dir, "out.pdf");
            using (var ui = new Dialogs { SaveFile = output, Answer = text => 1 })
            using (MergeForm form = Show(b2, b10))
            {
                Click(form, "chkDelete");
                Click(form, "tsBtnMergePDF");
                Assert.Equal(new[] { "合并成功，是否打开文件" }, ui.Messages);
            }
            Assert.Equal("121,111,112", Merged(output, out string outline));
            Assert.Equal("b2@121 b10@111", outline);
            Assert.False(File.Exists(b10) || File.Exists(b2));
        }
    }
}
