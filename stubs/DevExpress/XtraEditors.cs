// DevExpress 的替身（stand-in）：DevExpress.XtraEditors 各编辑器与窗体，基于同类 WinForms 控件（DevExpress 无法取得）
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	public enum ImageAlignToText { BottomCenter = 9 }
	public enum ImageLocation { TopLeft = 2 }
	public enum LabelAutoSizeMode { Horizontal = 1 }

	public class ImageOptions
	{
		public ImageAlignToText ImageToTextAlignment { get; set; }
		public ImageLocation Location { get; set; }
	}

	public class XtraForm : Form
	{
		public UserLookAndFeel LookAndFeel { get; }
		public AppearanceObject Appearance { get; }
		public XtraForm()
		{
			LookAndFeel = new UserLookAndFeel(this);
			Appearance = new AppearanceObject(a => { if (!a.BackColor.IsEmpty) BackColor = a.BackColor; });
		}
		protected override void Dispose(bool disposing) { base.Dispose(disposing); }
		protected override void OnLoad(EventArgs e) { base.OnLoad(e); }
		protected override void OnClosed(EventArgs e) { base.OnClosed(e); }
	}

	public class XtraUserControl : UserControl
	{
		protected override void Dispose(bool disposing) { base.Dispose(disposing); }
		protected override void OnLoad(EventArgs e) { base.OnLoad(e); }
	}

	public static class XtraMessageBox
	{
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return MessageBox.Show(text, caption, buttons, icon);
		}
		public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return MessageBox.Show(text, caption, buttons, icon);
		}
		public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return MessageBox.Show(owner, text, caption, buttons, icon);
		}
	}

	public class SimpleButton : Button
	{
		public AppearanceObject Appearance { get; }
		public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
		public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
		public UserLookAndFeel LookAndFeel { get; }
		public object StyleController { get; set; }
		public BorderStyles ButtonStyle { get; set; }
		public ImageOptions ImageOptions { get; } = new ImageOptions();
		public string ToolTip { get; set; }
		public SimpleButton()
		{
			LookAndFeel = new UserLookAndFeel(this);
			Appearance = new AppearanceObject(a =>
			{
				if (!a.ForeColor.IsEmpty) ForeColor = a.ForeColor;
				if (!a.BackColor.IsEmpty) BackColor = a.BackColor;
				if (a.Font != null) Font = a.Font;
			});
		}
	}

	public class LabelControl : Label
	{
		public AppearanceObject Appearance { get; }
		public object StyleController { get; set; }
		public LabelAutoSizeMode AutoSizeMode { get; set; }
		public LabelControl()
		{
			AutoSize = true;
			Appearance = new AppearanceObject(a =>
			{
				if (a.Font != null) Font = a.Font;
				if (!a.ForeColor.IsEmpty) ForeColor = a.ForeColor;
				if (a.TextOptions.HAlignment == HorzAlignment.Center) TextAlign = ContentAlignment.MiddleCenter;
			});
		}
	}

	public class TextEdit : TextBox
	{
		private ErrorProvider errors;
		private string errorText;
		public RepositoryItemTextEdit Properties { get; }
		public UserLookAndFeel LookAndFeel { get; }
		public object StyleController { get; set; }
		public event EventHandler EditValueChanged;
		public TextEdit() : this(new RepositoryItemTextEdit()) { }
		internal TextEdit(RepositoryItemTextEdit properties)
		{
			LookAndFeel = new UserLookAndFeel(this);
			Properties = properties;
			Properties.Changed += Apply;
		}
		private void Apply(RepositoryItem p) { ReadOnly = Properties.ReadOnly; MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767; if (Properties.Appearance.Font != null) Font = Properties.Appearance.Font; }
		public object EditValue { get { return Text; } set { Text = value == null ? "" : value.ToString(); } }
		public string ErrorText
		{
			get { return errorText; }
			set { errorText = value; if (errors == null) errors = new ErrorProvider(); errors.SetError(this, value); }
		}
		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); EditValueChanged?.Invoke(this, e); }
		protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); Properties.RaiseKeyDown(this, e); }
		protected override void OnLeave(EventArgs e) { base.OnLeave(e); Properties.RaiseLeave(this, e); }
		protected override void Dispose(bool disposing) { if (disposing) { errors?.Dispose(); Properties.Changed -= Apply; } base.Dispose(disposing); }
	}

	public class MemoEdit : TextEdit
	{
		public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
		public MemoEdit() : base(new RepositoryItemMemoEdit())
		{
			Multiline = true;
			ScrollBars = ScrollBars.Vertical;
			Properties.Appearance.Changed += a => { if (!a.BackColor.IsEmpty) BackColor = a.BackColor; };
		}
	}

	public class ButtonEdit : TextEdit { }

	public class PopupContainerEdit : ButtonEdit { }

	public class ComboBoxEdit : ComboBox
	{
		private bool syncing;
		public RepositoryItemComboBox Properties { get; }
		public object StyleController { get; set; }
		public ComboBoxEdit() : this(new RepositoryItemComboBox()) { }
		internal ComboBoxEdit(RepositoryItemComboBox properties)
		{
			Properties = properties;
			Properties.Items.Changed += SyncItems;
			Properties.Changed += Apply;
			SyncItems();
		}
		private void Apply(RepositoryItem p) { DropDownStyle = Properties.TextEditStyle == TextEditStyles.DisableTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
		protected override void Dispose(bool disposing) { if (disposing) { Properties.Items.Changed -= SyncItems; Properties.Changed -= Apply; } base.Dispose(disposing); }
		public object EditValue
		{
			get { return SelectedItem ?? Text; }
			set
			{
				int i = value == null ? -1 : Items.IndexOf(value);
				if (i >= 0) { syncing = true; SelectedIndex = i; Text = value.ToString(); syncing = false; }
				else Text = value == null ? "" : value.ToString();
			}
		}
		private void SyncItems()
		{
			string text = Text;
			BeginUpdate();
			Items.Clear();
			foreach (var item in Properties.Items) Items.Add(item);
			EndUpdate();
			if (DropDownStyle != ComboBoxStyle.DropDownList) Text = text;
		}
		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (!syncing) Properties.RaiseSelectedIndexChanged(this, e);
		}
		protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); Properties.RaiseKeyDown(this, e); }
		protected override void OnLeave(EventArgs e) { base.OnLeave(e); Properties.RaiseLeave(this, e); }
	}

	public class CheckEdit : CheckBox
	{
		public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
		public object StyleController { get; set; }
		public CheckEdit()
		{
			Properties.Changed = p => Text = Properties.Caption;
			Properties.Appearance.Changed = a => { if (!a.ForeColor.IsEmpty) ForeColor = a.ForeColor; };
		}
	}

	public class GroupControl : GroupBox, ISupportInitialize
	{
		private bool showCaption = true;
		private string caption = "";
		public AppearanceObject Appearance { get; }
		public UserLookAndFeel LookAndFeel { get; }
		public BorderStyles BorderStyle { get; set; }
		public Locations CaptionLocation { get; set; }
		public GroupControl()
		{
			LookAndFeel = new UserLookAndFeel(this);
			Appearance = new AppearanceObject(a => { if (!a.BackColor.IsEmpty) BackColor = a.BackColor; });
		}
		public bool ShowCaption { get { return showCaption; } set { showCaption = value; base.Text = value ? caption : ""; } }
		public override string Text { get { return caption; } set { caption = value ?? ""; base.Text = showCaption ? caption : ""; } }
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	public class PanelControl : Panel, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	public class ListBoxControl : ListBox, ISupportInitialize
	{
		private BorderStyles borderStyle;
		public AppearanceObject Appearance { get; }
		public ListBoxControl() { Appearance = new AppearanceObject(a => { if (!a.BackColor.IsEmpty) BackColor = a.BackColor; }); }
		public new BorderStyles BorderStyle
		{
			get { return borderStyle; }
			set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : value == BorderStyles.Simple ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.Fixed3D; }
		}
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
	{
		public UserLookAndFeel LookAndFeel { get; }
		public CheckedListBoxControl() { LookAndFeel = new UserLookAndFeel(this); }
		public int ItemCount { get { return Items.Count; } }
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	public class ProgressBarControl : ProgressBar
	{
		public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();
		public UserLookAndFeel LookAndFeel { get; }
		public ProgressBarControl()
		{
			LookAndFeel = new UserLookAndFeel(this);
			Properties.Changed = p =>
			{
				Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
				Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
			};
			Properties.Maximum = 100;
		}
		public int Position
		{
			get { return Value; }
			set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
		}
	}

	public class PictureEdit : PictureBox
	{
		public UserLookAndFeel LookAndFeel { get; }
		public PictureEdit() { LookAndFeel = new UserLookAndFeel(this); SizeMode = PictureBoxSizeMode.Zoom; }
	}

	public class PopupContainerControl : Panel { }

	public class SeparatorControl : Control, ISupportInitialize
	{
		public SeparatorControl() { SetStyle(ControlStyles.ResizeRedraw, true); }
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			int y = Height / 2;
			e.Graphics.DrawLine(SystemPens.ControlDark, Padding.Left, y, Width - Padding.Right - 1, y);
		}
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	public delegate void XtraScrollEventHandler(object sender, XtraScrollEventArgs e);

	public class XtraScrollEventArgs : EventArgs
	{
		internal XtraScrollEventArgs() { }
	}

	public class XtraScrollableControl : Panel
	{
		public XtraScrollableControl() { AutoScroll = true; }
		public new event XtraScrollEventHandler Scroll;
		protected override void OnScroll(ScrollEventArgs se) { base.OnScroll(se); Scroll?.Invoke(this, new XtraScrollEventArgs()); }
	}
}

namespace DevExpress.XtraEditors.Controls
{
	public enum BorderStyles { NoBorder, Simple, Default = 6 }
	public enum ButtonPredefines { Combo = 1 }
	public enum TextEditStyles { DisableTextEditor = 1 }

	public class Localizer
	{
		public static Localizer Active { get; set; } = new Localizer();
		public virtual string Language { get { return "English"; } }
		public virtual string GetLocalizedString(StringId id) { return id.ToString(); }
	}

	public class EditorButton
	{
		public EditorButton(ButtonPredefines kind) { }
	}

	public class ChangingEventArgs : CancelEventArgs { }

	public class ComboBoxItemCollection : System.Collections.ObjectModel.Collection<object>
	{
		internal Action Changed;
		public void AddRange(object[] items) { foreach (var item in items) Items.Add(item); Changed?.Invoke(); }
		protected override void InsertItem(int index, object item) { base.InsertItem(index, item); Changed?.Invoke(); }
		protected override void SetItem(int index, object item) { base.SetItem(index, item); Changed?.Invoke(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
		protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
	}

	public class EditorButtonCollection : System.Collections.Generic.List<EditorButton> { }
}

namespace DevExpress.XtraEditors.Mask
{
	public enum MaskType { Numeric = 1, RegEx = 3 }

	public class MaskProperties
	{
		public string EditMask { get; set; }
		public MaskType MaskType { get; set; }
		public bool UseMaskAsDisplayFormat { get; set; }
	}
}

namespace DevExpress.XtraEditors.Repository
{
	public class RepositoryItem : Component, ISupportInitialize
	{
		private bool readOnly;
		internal Action<RepositoryItem> Changed;
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public string Name { get; set; }
		public bool AutoHeight { get; set; } = true;
		public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
		public event KeyEventHandler KeyDown;
		public event EventHandler Leave;
		public void BeginInit() { }
		public void EndInit() { OnChanged(); }
		internal void OnChanged() { Changed?.Invoke(this); }
		internal void RaiseKeyDown(object editor, KeyEventArgs e) { KeyDown?.Invoke(editor, e); }
		internal void RaiseLeave(object editor, EventArgs e) { Leave?.Invoke(editor, e); }
	}

	public class RepositoryItemCollection : System.Collections.Generic.List<RepositoryItem> { }

	public class RepositoryItemTextEdit : RepositoryItem
	{
		private int maxLength;
		public RepositoryItemTextEdit() { Appearance.Changed = a => OnChanged(); }
		public string NullValuePrompt { get; set; }
		public bool NullValuePromptShowForEmptyValue { get; set; }
		public BorderStyles BorderStyle { get; set; }
		public FormatInfo EditFormat { get; } = new FormatInfo();
		public FormatInfo DisplayFormat { get; } = new FormatInfo();
		public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();
		public int MaxLength { get { return maxLength; } set { maxLength = value; OnChanged(); } }
	}

	public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

	public class RepositoryItemPageNumberEdit : RepositoryItemTextEdit { }

	public class RepositoryItemButtonEdit : RepositoryItemTextEdit
	{
		private TextEditStyles textEditStyle;
		public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
		public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnChanged(); } }
	}

	public class RepositoryItemComboBox : RepositoryItemButtonEdit
	{
		public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
		public int ActionButtonIndex { get; set; }
		public bool AutoComplete { get; set; } = true;
		public event EventHandler SelectedIndexChanged;
		internal void RaiseSelectedIndexChanged(object editor, EventArgs e) { SelectedIndexChanged?.Invoke(editor, e); }
	}

	public class RepositoryItemCheckEdit : RepositoryItem
	{
		private string caption;
		public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
	}

	public class RepositoryItemProgressBar : RepositoryItem
	{
		private int minimum, maximum;
		public int Minimum { get { return minimum; } set { minimum = value; OnChanged(); } }
		public int Maximum { get { return maximum; } set { maximum = value; OnChanged(); } }
		public bool ShowTitle { get; set; }
		public bool PercentView { get; set; }
	}
}
