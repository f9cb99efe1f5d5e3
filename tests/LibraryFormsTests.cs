using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraTreeList.Localization;
using Xunit;
using ZENTANOR.Common;
using ZENTANOR.Common.WinForms;
using ZENTANOR.Common.WinForms.Configration;
using static ZENTANOR.Tests.FormDriver;

namespace ZENTANOR.Tests
{
    /// <summary>
    /// 库里基于 DevExpress 的窗体与控件：消息框、覆盖对话框、窗体数据、多重编辑器、中文本地化、进度窗体。
    /// 模态对话框由定时器在嵌套消息循环里找到并回答（同 PdfSplitTests）。
    /// </summary>
    public class LibraryFormsTests
    {
        /// <summary>回答下一批对话框：每个回答在对话框出现时执行一次，记下对话框的文字</summary>
        sealed class Answers : IDisposable
        {
            public readonly List<string> Seen = new List<string>();
            readonly Queue<Action<Form>> answers;
            readonly Timer timer = new Timer { Interval = 50 };

            public Answers(params Action<Form>[] list)
            {
                answers = new Queue<Action<Form>>(list);
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.Visible || !f.Modal || answers.Count == 0) continue;
                        Seen.Add(f.GetType().Name == "MessageBoxForm" ? (string)Field(f, "msgbox_text") : f.GetType().Name);
                        Shot(f.GetType().Name);
                        answers.Dequeue()(f);
                    }
                };
                timer.Start();
            }

            public void Dispose() => timer.Dispose();
        }

        /// <summary>消息框按按钮文字点击</summary>
        static Action<Form> Box(string button) => f =>
            ((Button[])Field(f, "buttons")).First(b => b != null && b.Text.Replace("&", "") == button).PerformClick();

        /// <summary>窗体上按字段名点击按钮</summary>
        static Action<Form> Click(string field) => f => ((Button)Field(f, field)).PerformClick();

        /// <summary>设 SHOT_DIR 时，每种窗体截一次屏</summary>
        static readonly HashSet<string> shot = new HashSet<string>();
        static void Shot(string name)
        {
            string dir = Environment.GetEnvironmentVariable("SHOT_DIR");
            if (string.IsNullOrEmpty(dir) || !shot.Add(name)) return;
            Application.DoEvents();
            Process.Start("import", "-window root " + Path.Combine(dir, name + ".png")).WaitForExit();
        }

        [Fact]
        public void MessageBoxes_AnswersComeBack_DontShowAgainRemembered()
        {
            using (var ui = new Answers(Box("OK"), Box("OK"), Box("Yes"), Box("No"), Box("OK"), Box("Cancel"),
                Box("Yes"), Box("Yes"), Box("Yes"),
                f => { ((CheckBox)Field(f, "chkNoMoreShow")).Checked = true; Click("btnNo")(f); }))
            {
                MessageShow.Information("已保存");
                MessageShow.Error("出错了");
                Assert.True(MessageShow.Question("继续吗？"));
                Assert.False(MessageShow.Question("继续吗？"));
                Assert.True(MessageShow.QuestionOKCancel("覆盖吗？"));
                Assert.False(MessageShow.QuestionOKCancel("覆盖吗？"));

                // 第四次起换成带“不再提示”的对话框；勾上后不再弹出，沿用上次的回答
                var manager = new MessageShowManager();
                for (int i = 0; i < 3; i++) Assert.True(manager.Question("删除吗？"));
                Assert.False(manager.Question("删除吗"));
                Assert.False(manager.Question("删除吗？"));
                Assert.Equal(new[] { "已保存", "出错了", "继续吗？", "继续吗？", "覆盖吗？", "覆盖吗？", "删除吗？", "删除吗？", "删除吗？", "MessageShowAgin" }, ui.Seen);
            }

            // 错误输入：没有问号的问题，对话框里补上问号
            using (var ui = new Answers(f => { Assert.Equal("删除吗?", ((Control)Field(f, "memoMessage")).Text); Click("btnYes")(f); }))
            {
                Assert.True(MessageShowAgin.Qustion("删除吗", out bool again));
                Assert.True(again);
            }
        }

        [Fact]
        public void OverwriteDialogs_ChoicesComeBack()
        {
            var context = new FileOvvrideDialogContext();
            using (new Answers(Click("simpleButton1"), Click("simpleButton2"), Click("simpleButton3"),
                f => { ((CheckBox)Field(f, "checkEdit_DoNotShowAgain")).Checked = true; Click("simpleButton3")(f); }))
            {
                Assert.Equal(FileOvvrideResults.Ovvride, context.ShowDialog("a.pdf 已存在"));
                Assert.Equal(FileOvvrideResults.CopyAndRename, context.ShowDialog("b.pdf 已存在"));
                Assert.Equal(FileOvvrideResults.Skip, context.ShowDialog("c.pdf 已存在"));
                Assert.Equal(FileOvvrideResults.Skip, context.ShowDialog("d.pdf 已存在"));
                // 勾了“不再显示”：不弹出，直接给上次的选择
                Assert.Equal(FileOvvrideResults.Skip, context.ShowDialog("e.pdf 已存在"));
                Assert.True(context.IsCheckNeverShowing);
            }

            using (new Answers(Click("simpleButton_OK"), Click("simpleButton_Cancel"), f => f.Close()))
            {
                using (var d = new FolderOvvrideDialog("文件夹正被占用")) Assert.Equal(DialogResult.OK, d.ShowDialog());
                using (var d = new FolderOvvrideDialog("文件夹正被占用")) Assert.Equal(DialogResult.Cancel, d.ShowDialog());
                // 错误输入：不选就关窗口，当作取消
                using (var d = new FolderOvvrideDialog("文件夹正被占用")) Assert.Equal(DialogResult.Cancel, d.ShowDialog());
            }
        }

        public class SettingsForm : FormDataProvide
        {
            public TextBox Name1 = new TextBox { Name = "txtName" };
            public ComboBox Kind = new ComboBox { Name = "cmbKind", DropDownStyle = ComboBoxStyle.DropDownList };
            public InsertPointPictureBox Picture = new InsertPointPictureBox { Name = "picInsert", Image = new System.Drawing.Bitmap(64, 64) };
            public DataGridView Grid = new DataGridView { Name = "gridPages", AllowUserToAddRows = false };

            public SettingsForm()
            {
                Kind.Items.AddRange(new object[] { "A4", "A3", "B5" });
                Grid.Columns.Add("colPage", "页");
                Grid.Columns.Add("colNote", "说明");
                var panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
                panel.Controls.AddRange(new Control[] { Name1, Kind, Picture, Grid });
                Controls.Add(panel);
            }
        }

        [Fact]
        public void FormData_SavedAndRestoredWhenOpenedAgain()
        {
            using (var form = new SettingsForm())
            {
                form.Show();
                form.Name1.Text = "图纸一";
                form.Kind.SelectedItem = "A3";
                form.Picture.InsertIndex = 2;
                form.Grid.Rows.Add("1", "封面");
                form.Grid.Rows.Add("2", "目录");
                Shot("SettingsForm");
                Assert.True(form.SaveConfig());
                // 错误输入：没有适配器可登记
                Assert.False(form.RegistCtrlDataAdapter(null));
            }
            using (var form = new SettingsForm())
            {
                Assert.True(form.LoadConfig());
                Assert.Equal("图纸一", form.Name1.Text);
                Assert.Equal("A3", form.Kind.SelectedItem);
                Assert.Equal(2, form.Picture.InsertIndex);
                Assert.Equal(new[] { "1|封面", "2|目录" },
                    form.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "|" + r.Cells[1].Value));
            }
        }

        [Fact]
        public void MultiEditor_LoadsEditsAndReadsNamedValues()
        {
            var text = new METextItem("名称", "图一");
            var number = new MENumberItem("比例", 1.5, 0.5, 10);
            var list = new MEListItem("纸张", new object[] { "A4", "A3" }, true, 0);
            var check = new MECheckItem("彩色", "彩色打印", false);
            var date = new MEDateTimeItem("日期", new DateTime(2026, 1, 2));
            var select = new METextSelectItem("目录", @"C:\图纸");
            using (var form = new Form { Width = 420, Height = 300 })
            {
                var editor = new MultiEditor { Dock = DockStyle.Fill };
                form.Controls.Add(editor);
                form.Show();
                editor.LoadEditorItems(text, number, list, check, date, select);
                Application.DoEvents();
                Shot("MultiEditor");
                Assert.Equal(12, editor.Controls.Count);

                var changed = new List<string>();
                editor.EditorItemValueChanged += (s, e) => changed.Add(e.Label);
                text.Control.Text = "图二";
                ((NumericTextBox)number.Control).Text = "2.5";
                list.GetCtrl<ComboBox>().SelectedIndex = 1;
                check.GetCtrl<CheckBox>().Checked = true;
                date.Value = new DateTime(2026, 3, 4);
                select.Text = @"D:\出图";

                var values = editor.GetNamedParams().ToDictionary(p => p.Key.StringName, p => p.Value);
                Assert.Equal("图二", values["名称"]);
                Assert.Equal(2.5, values["比例"]);
                Assert.Equal("A3", values["纸张"].ToString());
                Assert.Equal(true, values["彩色"]);
                Assert.Equal(new DateTime(2026, 3, 4), ((DateTime)values["日期"]).Date);
                Assert.Equal(@"D:\出图", values["目录"]);
                Assert.Equal(2.5, editor.GetDouble("比例"));
                Assert.True(editor.GetChecked("彩色"));
                Assert.Contains("名称", changed);
                Assert.Contains("比例", changed);

                // 错误输入：数字框不收字母；非数值写成 0，离开时拉回最小值
                Assert.True(LibraryControlsTests.Refused(number.Control, 'x'));
                number.Value = "abc";
                Assert.Equal(0, editor.GetDouble("比例"));
                LibraryControlsTests.Call(number.Control, "OnLostFocus", EventArgs.Empty);
                Assert.Equal(0.5, editor.GetDouble("比例"));
            }
        }

        [Fact]
        public void ChineseLocalizers_ReturnChineseStrings()
        {
            ZENTANOR.ScanTool.ChineseCN.UseChinese();
            Assert.Equal("取消", Localizer.Active.GetLocalizedString(StringId.Cancel));
            Assert.Equal("是(&Y)", Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxYesButtonText));
            Assert.Equal("查找", GridLocalizer.Active.GetLocalizedString(GridStringId.FindControlFindButton));
            Assert.Equal("简体中文", GridLocalizer.Active.Language);
            Assert.Equal("查找", TreeListLocalizer.Active.GetLocalizedString(TreeListStringId.FindControlFindButton));
            Assert.Equal("确定", TreeListLocalizer.Active.GetLocalizedString(TreeListStringId.EditFormOk));
            Assert.Equal("允许放置", BarLocalizer.Active.GetLocalizedString(BarString.AllowDrop));
            Assert.IsType<ZENTANOR.ScanTool.XtraBarsCustomizationLocalization_CN>(BarLocalizer.Active.Customization);
            Assert.Equal("最小化", NavBarLocalizer.Active.GetLocalizedString(NavBarStringId.PopupMenuCollapseGroup));
            Assert.Equal("打印", PreviewLocalizer.Active.GetLocalizedString(PreviewStringId.Toolbar_Print));

            DevChineseCN.UseChinese();
            Assert.Equal("Rus", Localizer.Active.Language);
            Assert.Equal("сегодня", Localizer.Active.GetLocalizedString(StringId.DateEditTodayButtonCaption));
            Assert.Equal("查找", GridLocalizer.Active.GetLocalizedString(GridStringId.FindControlFindButton));   // 按 (int)id 分支的那份
        }

        /// <summary>ProgressForm / DataTransfersForm 的进度、满格自关、取消：见 LibraryControlsDxTests.MessageShow_ErrorSupport_ProgressAndTransferForms</summary>
        [Fact]
        public void ProgressStatus_ShowsProgressAndClosesWhenDone()
        {
            using (var status = new ProgressStatus(3, "正在转换"))
            {
                status.Show();
                status.UpdateStatus();
                Shot("ProgressStatus");
                Assert.Equal("正在转换-完成度 33.33%", status.Text);
                // 错误输入：超出最大值按最大值算；未完成时关窗被拦下
                status.UpdateStatus(9);
                Assert.Equal("正在转换-完成度 100%", status.Text);
                status.Close();
                Assert.True(status.Visible);
                status.Finish();
                Assert.False(status.Visible);
            }
        }
    }
}
