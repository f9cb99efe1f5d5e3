using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZENTANOR.Common;
using ZENTANOR.Common.Configration;
using ZENTANOR.Common.WinForms;
using ZENTANOR.Common.WinForms.Configration;

namespace ZENTANOR.Tests
{
    /// <summary>
    /// Common library, part 3: the plain WinForms controls (run under xvfb-run). Set LIB14_SHOTS=dir to save one screenshot per window.
    /// </summary>
    public class LibraryControlsTests
    {
        // runs the body on an STA thread with a shown form holding the controls
        internal static void Ui(string shot, Action<Form> body, params Control[] controls)
        {
            Exception error = null;
            var t = new Thread(() =>
            {
                try
                {
                    using (var f = new Form { Size = new Size(640, 480), StartPosition = FormStartPosition.Manual, Location = new Point(0, 0), Name = "frmTest" })
                    {
                        f.Controls.AddRange(controls);
                        f.Show();
                        Pump(5);
                        body(f);
                        Pump(5);
                        Shot(shot);
                    }
                }
                catch (Exception ex) { error = ex; }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (error != null)
                throw new Exception(error.Message, error);
        }

        internal static void Shot(string name)
        {
            string dir = Environment.GetEnvironmentVariable("LIB14_SHOTS");
            if (!string.IsNullOrEmpty(dir))
                System.Diagnostics.Process.Start("import", "-window root " + Path.Combine(dir, name + ".png")).WaitForExit();
        }

        internal static void Pump(int n)
        {
            for (int i = 0; i < n; i++) { Application.DoEvents(); Thread.Sleep(20); }
        }

        // protected WinForms handlers (OnKeyPress, OnLostFocus, …) stand in for the user's keys and clicks
        internal static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(o, args);
        }

        internal static bool Refused(Control c, char ch)
        {
            var e = new KeyPressEventArgs(ch);
            Call(c, "OnKeyPress", e);
            return e.Handled;
        }

        [Fact]
        public void ComboBoxMemory_And_ComboBoxEx_KeepHistory_RefuseForbiddenText()
        {
            // ComboBoxMemory keeps its items in "<dll folder>\\ZentanorDataTemp\\<save name>" (a '\\' path: one odd file name on Linux)
            string store = Path.GetDirectoryName(typeof(ComboBoxMemory).Assembly.Location) + "\\ZentanorDataTemp\\lib14test.cbm";
            File.Delete(store);
            var memory = new ComboBoxMemory { Name = "cbmTest", ZentanorItemsFileSaveName = "lib14test.cbm", Zentanor_TextType = ComboBoxMemoryTextType.Number, Location = new Point(10, 10) };
            var ex = new ComboBoxEx { Name = "cbxTest", NumberOnly = true, MinValue = 1, MaxValue = 100, AllowCacheHistoryData = true, Location = new Point(10, 40) };
            Ui("combos", f =>
            {
                Call(memory, "OnEnter", EventArgs.Empty);
                memory.Text = "12ab3";                       // letters are not numbers: the rule drops them
                Assert.Equal("123", memory.Text);
                Call(memory, "OnLostFocus", EventArgs.Empty);
                memory.Text = "45";
                Call(memory, "OnLostFocus", EventArgs.Empty);
                memory.Text = "123";
                Call(memory, "OnLostFocus", EventArgs.Empty);
                Assert.Equal(new object[] { "123", "45" }, memory.Items.Cast<object>().ToArray());

                Assert.True(Refused(ex, 'x'));
                Assert.False(Refused(ex, '5'));
                ex.Text = "500";
                Call(ex, "OnLostFocus", EventArgs.Empty);       // above MaxValue: clamped, then kept in the history
                Assert.Equal("100", ex.Text);
                var history = (List<string>)FormDriver.Field(ex, "historyItems");
                Assert.Equal(new[] { "100" }, history);
            }, memory, ex);

            // the history is written on Dispose and read back on the next Enter
            var again = new ComboBoxMemory { Name = "cbmTest", ZentanorItemsFileSaveName = "lib14test.cbm" };
            Ui("combos2", f =>
            {
                Call(again, "OnEnter", EventArgs.Empty);
                Assert.Equal(new object[] { "123", "45" }, again.Items.Cast<object>().ToArray());
            }, again);
            File.Delete(store);
        }

        [Fact]
        public void NumericTextBox_AcceptsNumbersInRange_RefusesOthers()
        {
            var box = new NumericTextBox { MinValue = 5, MaxValue = 100, Location = new Point(10, 10) };
            Ui("numeric", f =>
            {
                Assert.True(Refused(box, 'x'));
                Assert.False(Refused(box, '7'));
                box.Text = "42.5";
                Call(box, "OnLostFocus", EventArgs.Empty);
                Assert.Equal(42.5, box.Value);
                box.Text = "250";
                Call(box, "OnLostFocus", EventArgs.Empty);
                Assert.Equal("100", box.Text);
                box.Text = "abc";
                Call(box, "OnLostFocus", EventArgs.Empty);
                Assert.Equal("5", box.Text);
                Assert.False(box.IsNumeric("1a"));
            }, box);
        }

        static Bitmap Plain(Color c, int w = 60, int h = 60)
        {
            var b = new Bitmap(w, h);
            using (var g = Graphics.FromImage(b)) g.Clear(c);
            return b;
        }

        [Fact]
        public void TableLayoutImages_SelectsImages_InsertPointPictureBox_PlacesPoints()
        {
            var table = new TableLayoutImages { Location = new Point(0, 0), Size = new Size(300, 200) };
            var pic = new InsertPointPictureBox { Location = new Point(320, 0), Size = new Size(200, 200), Image = Plain(Color.White, 200, 200) };
            var events = new List<string>();
            table.SelectImageChanged += (s, e) => events.Add(e.OldKey + ">" + e.Key);
            Ui("images", f =>
            {
                table.LoadImages(new Dictionary<string, Image> { { "a", Plain(Color.Blue) }, { "b", Plain(Color.Green) }, { "c", Plain(Color.Yellow) } }, 2, new Size(60, 60));
                table.SelectedKey = "b";
                table.SelectedKey = "zzz";                    // no such image: nothing changes
                Assert.Equal(new[] { ">a", "a>b" }, events);
                Assert.Equal("b", table.SelectedKey);
                Assert.Equal(3, table.ImageCount);
                var selected = table.Controls.Cast<PictureBox>().Single(p => ((KeyValuePair<string, Image>)p.Tag).Key == "b");
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)selected.Image).GetPixel(2, 2).ToArgb());

                pic.FillInsertPoint(2);
                Assert.Equal(InsertLocations.RightTop, pic.InsertLocation);
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)pic.Image).GetPixel(200 - 15, 2).ToArgb());
                Call(pic, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 195, 0));
                Assert.Equal(InsertLocations.LeftBottom, pic.InsertLocation);
                pic.AllowMaxInsert = 2;
                pic.FillInsertPoint(3);                        // beyond the allowed points: refused
                Assert.Equal(0, pic.InsertIndex);
            }, table, pic);
        }

        [Fact]
        public void OutlookBar_ButtonsHighlightAndClick()
        {
            var bar = new OutlookBar { Location = new Point(0, 0), Size = new Size(160, 200) };
            var one = new OutlookBarButton(bar) { Text = "One" };
            var two = new OutlookBarButton(bar) { Text = "Two" };
            var off = new OutlookBarButton(bar) { Text = "Off", Enabled = false };
            var clicked = new List<string>();
            bar.ButtonClicked += (s, e) => clicked.Add(((OutlookBarButton)s).Text);
            Ui("outlookbar", f =>
            {
                bar.Buttons.Add(one);
                bar.Buttons.Add(two);
                bar.Buttons.Add(off);
                Call(bar, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 50, 10, 0));
                Call(bar, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 50, 40, 0));
                Call(bar, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 50, 70, 0));   // disabled: no click
                Assert.Equal(new[] { "One" }, clicked);
                Assert.Same(one, bar.SelectedButton);
                Assert.Same(two, bar.HoveringButton);
                Pump(3);
                using (var bmp = new Bitmap(bar.Width, bar.Height))
                {
                    bar.DrawToBitmap(bmp, new Rectangle(0, 0, bar.Width, bar.Height));
                    // each state paints its own gradient: selected starts light at the top, hover starts with its light colour, normal with its own
                    Func<Color, Color, bool> near = (a, b) => Math.Abs(a.R - b.R) + Math.Abs(a.G - b.G) + Math.Abs(a.B - b.B) < 24;
                    Assert.True(near(bar.GradientButtonSelectedLight, bmp.GetPixel(5, 0)));
                    Assert.True(near(bar.GradientButtonHoverLight, bmp.GetPixel(5, 30)));
                    Assert.True(near(bar.GradientButtonNormalLight, bmp.GetPixel(5, 60)));
                }
            }, bar);
        }

        [Fact]
        public void Browser_ShowsFolders_SelectsPath_CreatesFolder()
        {
            string root = ProgramRunner.Dir("lib14");
            string b = Path.Combine(root, "a", "b");
            Directory.CreateDirectory(b);
            File.WriteAllText(Path.Combine(root, "a", "f.txt"), "x");
            var browser = new Browser { Location = new Point(0, 0), Size = new Size(400, 440) };
            var changed = new List<string>();
            browser.SelectedFolderChanged += (s, e) => changed.Add(e.Path);
            try
            {
                Ui("browser", f =>
                {
                    browser.InitBrowser();
                    Assert.Equal(Path.GetPathRoot(root), browser.Nodes[0].Text);
                    Assert.Contains(browser.Nodes[0].Nodes.Cast<TreeNode>(), n => n.Text == Path.GetFileName(Path.GetTempPath().TrimEnd('/')));
                    Assert.Null(browser.SelectPath(Path.Combine(root, "missing")));
                    TreeNode node = browser.SelectPath(b);
                    Assert.Equal(b, browser.SelectedPath);
                    Assert.Equal(new[] { b }, changed);
                    Assert.Contains(node.Parent.Nodes.Cast<TreeNode>(), n => n.Text == "f.txt");
                    Assert.True(browser.CreateNewFolder());
                    string made = Path.Combine(b, "新建文件夹");
                    Assert.True(Directory.Exists(made));
                    Assert.Equal(made, changed.Last());
                    browser.CheckBoxes = true;
                    node.Checked = true;
                    Assert.Equal(new[] { b }, browser.CheckedShellItems.Select(i => i.Path));
                }, browser);
            }
            finally { Directory.Delete(root, true); }
        }

        [Fact]
        public void FileDialogsEx_RememberTheLastFolder()
        {
            string dir = ProgramRunner.Dir("lib14"), file = Path.Combine(dir, "x.txt");
            File.WriteAllText(file, "x");
            string flag = Guid.NewGuid().ToString("N");
            try
            {
                using (var open = new OpenFileDialogEx(flag)) { open.FileName = Path.Combine(dir, "none.txt"); Assert.EndsWith("none.txt", open.FileName); }
                using (var open = new OpenFileDialogEx(flag)) { Assert.NotEqual(dir, open.InitialDirectory); open.FileName = file; Assert.Equal(file, open.FileName); }
                using (var open = new OpenFileDialogEx(flag)) Assert.Equal(dir, open.InitialDirectory);

                using (var save = new SaveFileDialogEx("s" + flag)) { save.FileName = Path.Combine(dir, "new.txt"); Assert.EndsWith("new.txt", save.FileName); }
                var saveDialog = new SaveFileDialogEx("s" + flag);
                Assert.Equal(dir, ((SaveFileDialog)FormDriver.Field(saveDialog, "m_SaveFileDialog")).InitialDirectory);

                using (var folder = new FolderBrowserDialogEx()) { folder.SelectedPath = dir; Assert.Equal(dir, folder.SelectedPath); }
                using (var folder = new FolderBrowserDialogEx()) Assert.Equal(dir, folder.SelectedPath);
            }
            finally { Directory.Delete(dir, true); }
            using (var folder = new FolderBrowserDialogEx()) Assert.NotEqual(dir, folder.SelectedPath);   // remembered folder gone: not offered
        }

        [Fact]
        public void ControlEnterLeaveListen_TracksMouseEnterAndLeave_MessageShowForm()
        {
            var panel = new Panel { Location = new Point(100, 100), Size = new Size(200, 150), BackColor = Color.SteelBlue };
            var log = new List<string>();
            Ui("enterleave", f =>
            {
                using (var listen = new ControlEnterLeaveListen(panel))
                {
                    listen.MouseEnterT += (s, e) => log.Add("enter");
                    listen.MouseLeaveT += (s, e) => log.Add("leave");
                    Cursor.Position = panel.PointToScreen(new Point(-50, -50));
                    listen.StartEnterLeaveT();
                    Pump(10);
                    Assert.True(listen.IsStartEnterLeave);
                    Cursor.Position = panel.PointToScreen(new Point(50, 50));
                    Pump(10);
                    Assert.True(listen.IsMouseEnter);
                    listen.CheckIfNeedRaiseOnMouseLeaveT();    // still inside: no leave
                    Cursor.Position = panel.PointToScreen(new Point(400, 50));
                    Pump(10);
                    Assert.True(listen.IsMouseLeave);
                    Assert.Equal(new[] { "enter", "leave" }, log);
                }
                // the "don't show again" message window: line breaks dropped from the text, the check box read back, OK closes
                using (var message = new MessageShowForm("第一行\r\n第二行"))
                {
                    message.Show();
                    Pump(3);
                    Assert.Equal("第一行第二行", message.Controls.Cast<Control>().OfType<Label>().Single().Text);
                    Assert.False(message.NoContinueShow);
                    message.Controls.Cast<Control>().OfType<CheckBox>().Single().Checked = true;
                    Assert.True(message.NoContinueShow);
                    message.Controls.Cast<Control>().OfType<Button>().Single().PerformClick();
                    Pump(3);
                    Assert.False(message.Visible);
                }
            }, panel);
        }

        [Fact]
        public void ControlDataAdapters_ValuesGoToAndComeFromTheConfig()
        {
            string dir = ProgramRunner.Dir("lib14"), path = Path.Combine(dir, "form.config");
            var combo = new ComboBox { Name = "combo", DropDownStyle = ComboBoxStyle.DropDownList };
            var comboEx = new ComboBoxEx { Name = "comboEx" };
            var picture = new PictureBox { Name = "picture", Image = Plain(Color.Teal, 8, 8) };
            var grid = new DataGridView { Name = "grid", AllowUserToAddRows = false };
            var combo2 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            var comboEx2 = new ComboBoxEx();
            var picture2 = new PictureBox();
            var grid2 = new DataGridView { AllowUserToAddRows = false, Location = new Point(0, 200) };
            foreach (var g in new[] { grid, grid2 }) { g.Columns.Add("k", "k"); g.Columns.Add("v", "v"); }
            foreach (var c in new[] { combo, combo2 }) c.Items.AddRange(new object[] { "red", "green", "blue" });
            try
            {
                Ui("adapters", f =>
                {
                    combo.SelectedItem = "green";
                    comboEx.Text = " typed ";
                    grid.Rows.Add("a", "1");
                    grid.Rows.Add("b", "2");
                    var values = new Dictionary<string, object>
                    {
                        { "combo", new ComboBoxDataAdapter().GetCtrlData(combo) },
                        { "comboEx", new ComboBoxExDataAdapter().GetCtrlData(comboEx) },
                        { "picture", new PictureBoxDataAdapter().GetCtrlData(picture) },
                        { "grid", new DataGridViewDataAdapter().GetCtrlData(grid) },
                    };
                    new ConfigFile(path)["frmTest"] = values;
                    for (int i = 0; i < 100 && !File.Exists(path); i++) Thread.Sleep(50);
                    Thread.Sleep(200);
                    var back = new ConfigFile(path).GetObjectT<Dictionary<string, object>>("frmTest");
                    Assert.True(new ComboBoxDataAdapter().SetCtrlData(combo2, back["combo"]));
                    Assert.True(new ComboBoxExDataAdapter().SetCtrlData(comboEx2, back["comboEx"]));
                    Assert.True(new PictureBoxDataAdapter().SetCtrlData(picture2, back["picture"]));
                    Assert.True(new DataGridViewDataAdapter().SetCtrlData(grid2, back["grid"]));
                    Assert.Equal("green", combo2.SelectedItem);
                    Assert.Equal("typed", comboEx2.Text);
                    Assert.Equal(Color.Teal.ToArgb(), ((Bitmap)picture2.Image).GetPixel(4, 4).ToArgb());
                    Assert.Equal("b", grid2[0, 1].Value);
                    Assert.Equal("2", grid2[1, 1].Value);
                    // 表格带新行（默认）：存的行都回来
                    var rows = new DataGridView();
                    var rows2 = new DataGridView();
                    foreach (var g in new[] { rows, rows2 }) { g.Columns.Add("k", "k"); g.Columns.Add("v", "v"); }
                    rows.Rows.Add("a", "1");
                    rows.Rows.Add("b", "2");
                    Assert.True(new DataGridViewDataAdapter().SetCtrlData(rows2, new DataGridViewDataAdapter().GetCtrlData(rows)));
                    Assert.Equal("b", rows2[0, 1].Value);
                    Assert.False(new ComboBoxDataAdapter().SetCtrlData(combo2, "purple"));   // not in a drop-down list
                    Assert.Throws<InvalidOperationException>(() => new ComboBoxExDataAdapter().GetCtrlData(combo));
                }, combo2, comboEx2, picture2, grid2);
            }
            finally { Directory.Delete(dir, true); }
        }
    }
}
