using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZENTANOR.Common.WinForms;
using ZENTANOR.Common.WinForms.Configration;
using static ZENTANOR.Tests.LibraryControlsTests;

namespace ZENTANOR.Tests
{
    /// <summary>
    /// Controls built on the DevExpress-based project forms (ScrollGrid, BaseForm, FormDataProvide, TUserControl…).
    /// </summary>
    public class LibraryControlsDxTests
    {
        // closes the modal windows (message boxes, ShowDialog forms) the code opens, noting their type
        static List<string> CloseModals(Form owner, Action<Form> onOpen = null)
        {
            var seen = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f != owner && f.Visible && f.Modal)
                    {
                        seen.Add(f.GetType().Name);
                        onOpen?.Invoke(f);
                        f.Close();
                    }
                }
            };
            timer.Start();
            owner.Disposed += (s, e) => timer.Dispose();
            return seen;
        }

        [Fact]
        public void DataGridViewPageable_PagesATable_RaisesEvents()
        {
            var table = new DataTable();
            table.Columns.Add("Name");
            for (int i = 0; i < 25; i++) table.Rows.Add("n" + i);
            Assert.Equal(25, new EnumeratorOnDataTable(table).Cast<DataRow>().Count());
            Assert.Equal(new[] { "n20", "n24" }, new EnumeratorOnDataTable(table, 20, 10).Cast<DataRow>().Select(r => (string)r[0]).Where((r, i) => i == 0 || i == 4));

            var grid = new DataGridViewPageable { Dock = DockStyle.Fill };
            int needs = 0, bound = 0;
            Ui("pagedgrid", f =>
            {
                Assert.Throws<ArgumentNullException>(() => grid.InitGridView(null));
                grid.InitGridView(new[] { new GridColumnInfo { ColName = "Name", HeaderText = "名称", MapColName = "Name", Width = 120 } });
                grid.NeedDataSource += (s, e) => { needs++; e.DataSource = table; };
                grid.DataBinding += (s, e) => { bound++; e.Infomation.Values[1] = ((string)e.Infomation.Values[1]).ToUpper(); };
                grid.Rebind();
                grid.PageSizeComboBox.SelectedIndex = 0;      // 10 rows a page
                Func<string> first = () => (string)grid.GridView.Rows[0].Cells[1].Value;
                Assert.Equal(10, grid.GridView.Rows.Count);
                Assert.Equal("N0", first());
                Assert.False(grid.PrevButton.Enabled);
                grid.NextButton.PerformClick();
                Assert.Equal("N10", first());
                Assert.Equal("共 3 页/第 2 / 25 条", grid.PageInfoLable.Text);
                Assert.Equal(11, grid.GridView.Rows[0].Cells[0].Value);
                grid.LastButton.PerformClick();
                Assert.Equal(5, grid.GridView.Rows.Count);
                Assert.False(grid.NextButton.Enabled);
                grid.PrevButton.PerformClick();
                Assert.Equal("N10", first());
                grid.FisrtButton.PerformClick();
                Assert.Equal("N0", first());
                Assert.True(needs >= 5 && bound >= 40);
            }, grid);
        }

        [Fact]
        public void GridViewParamEditor_EditsNameValueRows()
        {
            var editor = new GridViewParamEditor { Dock = DockStyle.Fill };
            Ui("parameditor", f =>
            {
                editor.LoadEditorRows(
                    new GridEditorRow("宽度", new object[] { "10", "20" }, "10", true),
                    new GridEditorRow("名称", new object[] { "A", "B" }, "自定义", false));
                Pump(3);
                Assert.Equal("自定义", editor.Parameters["名称"]);           // a value outside the list is kept
                var grid = editor.GridView;
                grid.CurrentCell = grid.Rows[0].Cells["ColumnValue"];
                grid.BeginEdit(false);
                var box = (ComboBox)grid.EditingControl;
                Assert.Equal(new object[] { "10", "20" }, box.Items.Cast<object>());   // the row's values, one entry each
                Assert.True(Refused(box, 'x'));                                // numeric row: letters refused
                Assert.False(Refused(box, '3'));
                box.Text = "30";
                grid.EndEdit();
                Assert.Equal("30", editor.Parameters["宽度"]);
            }, editor);
        }

        [Fact]
        public void MultFolderBrowsers_ReturnsCheckedFolders()
        {
            string root = ProgramRunner.Dir("lib14");
            Directory.CreateDirectory(Path.Combine(root, "a"));
            Directory.CreateDirectory(Path.Combine(root, "c"));
            try
            {
                Ui("multfolders", f =>
                {
                    using (var dialog = new MultFolderBrowsers(root))
                    {
                        var seen = CloseModals(dialog);
                        dialog.Show();
                        Pump(5);
                        var browser = dialog.Controls.OfType<Browser>().Single();
                        var ok = dialog.Controls.OfType<Button>().Single(b => b.Text == "确认");
                        Assert.Equal(root, browser.SelectedPath);
                        ok.PerformClick();                                   // nothing checked: a message, the dialog stays
                        Pump(10);
                        Assert.Single(seen);
                        Assert.True(dialog.Visible);
                        foreach (TreeNode n in browser.SelectedNode.Nodes) n.Checked = true;
                        Pump(3);
                        Shot("multfolders-open");
                        ok.PerformClick();
                        Assert.Equal(DialogResult.OK, dialog.DialogResult);
                        Assert.Equal(new[] { Path.Combine(root, "a"), Path.Combine(root, "c") }, dialog.SelectedPaths);
                    }
                });
            }
            finally { Directory.Delete(root, true); }
        }

        [Fact]
        public void MessageShow_ErrorSupport_ProgressAndTransferForms()
        {
            Ui("forms", f =>
            {
                var seen = CloseModals(f, m => { var c = m.Controls.OfType<CheckBox>().FirstOrDefault(); if (c != null) c.Checked = true; });
                var show = new MessageShow();
                show.ShowInfomationCheck("提示一");
                show.ShowInfomationCheck("提示二");                          // "don't show again" was ticked: not shown
                Assert.Equal(new[] { "MessageShowForm" }, seen);
                show.ResetInfomationStatus();
                show.ShowInfomationCheck("提示三");
                Assert.Equal(2, seen.Count);

                using (var error = new ZentanorErrorSupport(null, new InvalidOperationException("坏了")))
                {
                    error.Show();
                    Pump(3);
                    var text = error.Controls.OfType<GroupBox>().Single().Controls.OfType<TextBox>().Single();
                    Assert.Contains("坏了", text.Text);
                    Assert.True(ZentanorErrorSupport.IsShowed);
                    text.Parent.Controls.OfType<Button>().Single().PerformClick();
                    Assert.Contains("InvalidOperationException", text.Text);
                    Pump(3);
                    Shot("errorsupport-open");
                    text.Parent.Controls.OfType<Button>().Single().PerformClick();   // a second click hides them
                    Assert.DoesNotContain("InvalidOperationException", text.Text);
                }
                using (var info = new ZentanorErrorSupport(ErrorGrades.Information, "只是提示", null))
                    Assert.False(info.Controls.OfType<GroupBox>().Single().Controls.OfType<Button>().Single().Enabled, "details");   // no exception: no details

                var progress = new ProgressForm(4, "处理中");
                bool cancelled = false;
                progress.DoFreshParenForm += e => cancelled = true;
                progress.Show();
                progress.UpdateProgressBar();
                Assert.Equal("即将完成 25%", progress.Text);
                Pump(3);
                Shot("progress-open");
                for (int i = 0; i < 3; i++) progress.UpdateProgressBar();      // (a count > 1 moves the text, yet the bar only one step)
                Pump(3);
                Assert.False(progress.Visible, "visible");                                // full: closes itself
                Assert.False(cancelled, "cancelled");
                var cancel = new ProgressForm(10, "处理中");
                cancel.DoFreshParenForm += e => cancelled = true;
                cancel.Show();
                cancel.UpdateProgressBar();
                cancel.Controls.OfType<Button>().Single().PerformClick();      // cancelled: the parent is told, the form closes
                Pump(3);
                Assert.True(cancelled && cancel.m_Cancel && !cancel.Visible);
                cancelled = false;
                var closing = new ProgressForm(10, "处理中");
                closing.DoFreshParenForm += e => cancelled = true;
                closing.Show();
                closing.Close();                                               // the close box before the end: the parent is told
                Assert.True(cancelled);
            });
        }

        [Fact]
        public void FormDataProvide_TextBoxAndOtherAdapters_SaveAndLoadTheConfig()
        {
            Ui("formdata", f =>
            {
                var form = new FormDataProvide();
                var color = new ColorTextBoxControl { Name = "txtColor", Text = "红色", BackColor = Color.Red };
                var combo = new ComboBox { Name = "cboKind", DropDownStyle = ComboBoxStyle.DropDownList };
                combo.Items.AddRange(new object[] { "甲", "乙" });
                form.Controls.AddRange(new Control[] { color, combo });
                form.Show();
                combo.SelectedItem = "乙";
                Assert.True(form.SaveFormData());
                form.Close();

                var form2 = new FormDataProvide();
                var color2 = new ColorTextBoxControl { Name = "txtColor" };
                var combo2 = new ComboBox { Name = "cboKind", DropDownStyle = ComboBoxStyle.DropDownList };
                combo2.Items.AddRange(new object[] { "甲", "乙" });
                form2.Controls.AddRange(new Control[] { color2, combo2 });
                Assert.True(form2.LoadFormData());
                Assert.Equal("红色", color2.Text);
                Assert.Equal(Color.Red.ToArgb(), color2.BackColor.ToArgb());
                Assert.Equal("乙", combo2.SelectedItem);
                Assert.Throws<InvalidOperationException>(() => new TextBoxDataAdapter().GetCtrlData(new TextBox()));   // a plain text box is not its control
                form2.Dispose();
            });
        }
    }
}
