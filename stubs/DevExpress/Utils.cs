// DevExpress 的替身（stand-in）：DevExpress.Utils、LookAndFeel 及只在 using 中出现的命名空间（DevExpress 无法取得）
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
	public enum DefaultBoolean { True, False }
	public enum FormatType { Numeric = 1 }
	public enum HorzAlignment { Center = 2 }
	public enum VertAlignment { Center = 2 }
	public enum Locations { Left = 3 }

	public class AppearanceObject
	{
		private Color foreColor, backColor;
		private Font font;
		internal Action<AppearanceObject> Changed;
		public AppearanceOptions Options { get; } = new AppearanceOptions();
		public TextOptions TextOptions { get; }
		public Color BackColor2 { get; set; }
		public Color BorderColor { get; set; }
		public Color ForeColor { get { return foreColor; } set { foreColor = value; Changed?.Invoke(this); } }
		public Color BackColor { get { return backColor; } set { backColor = value; Changed?.Invoke(this); } }
		public Font Font { get { return font; } set { font = value; Changed?.Invoke(this); } }
		public AppearanceObject() { TextOptions = new TextOptions(this); }
		internal AppearanceObject(Action<AppearanceObject> changed) : this() { Changed = changed; }
	}

	public class SerializableAppearanceObject : AppearanceObject { }

	public class AppearanceOptions
	{
		public bool UseForeColor { get; set; }
		public bool UseBackColor { get; set; }
		public bool UseBorderColor { get; set; }
		public bool UseFont { get; set; }
		public bool UseTextOptions { get; set; }
	}

	public class TextOptions
	{
		private readonly AppearanceObject owner;
		private HorzAlignment hAlignment;
		internal TextOptions(AppearanceObject owner) { this.owner = owner; }
		public HorzAlignment HAlignment { get { return hAlignment; } set { hAlignment = value; owner.Changed?.Invoke(owner); } }
		public VertAlignment VAlignment { get; set; }
	}

	public class FormatInfo
	{
		public FormatType FormatType { get; set; }
		public string FormatString { get; set; }
	}

	public class DXMouseEventArgs : HandledMouseEventArgs
	{
		private readonly HandledMouseEventArgs source;
		private DXMouseEventArgs(MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { source = e as HandledMouseEventArgs; }
		public new bool Handled { get { return base.Handled; } set { base.Handled = value; if (source != null) source.Handled = value; } }
		public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) { return e as DXMouseEventArgs ?? new DXMouseEventArgs(e); }
	}
}

namespace DevExpress.Utils.Menu
{
	public enum DXMenuItemPriority { }

	public class DXMenuItem
	{
		internal Image Image;
		public string Caption { get; set; }
		public object Tag { get; set; }
		public bool BeginGroup { get; set; }
		public event EventHandler Click;
		public DXMenuItem() { }
		public DXMenuItem(string caption) { Caption = caption; }
		public DXMenuItem(string caption, DXMenuItemPriority priority) : this(caption) { }
		public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
		public DXMenuItem(string caption, EventHandler click, DXMenuItemPriority priority) : this(caption, click) { }
		public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }
		public DXMenuItem(string caption, EventHandler click, Image image, Image imageDisabled) : this(caption, click, image) { }
		public DXMenuItem(string caption, EventHandler click, Image image, Image imageDisabled, Image largeImage, Image largeImageDisabled) : this(caption, click, image) { }
		public DXMenuItem(string caption, EventHandler click, Image image, Image imageDisabled, Image largeImage, Image largeImageDisabled, DXMenuItemPriority priority) : this(caption, click, image) { }
		internal void OnClick() { Click?.Invoke(this, EventArgs.Empty); }
	}

	public class DXMenuItemCollection : List<DXMenuItem> { }

	public class DXPopupMenu
	{
		public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

		internal ContextMenuStrip CreateStrip()
		{
			var strip = new ContextMenuStrip();
			foreach (var item in Items)
			{
				if (item.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
				var mi = item;
				strip.Items.Add(new ToolStripMenuItem(mi.Caption, mi.Image, (s, e) => mi.OnClick()));
			}
			strip.Closed += (s, e) => strip.BeginInvoke(new Action(strip.Dispose));
			return strip;
		}
	}
}

namespace DevExpress.Utils.Drawing
{
	public class IndicatorObjectInfoArgs
	{
		public string DisplayText { get; set; }
	}
}

namespace DevExpress.Utils.Behaviors
{
	public class BehaviorManager : Component, ISupportInitialize
	{
		public BehaviorManager(IContainer container) { container?.Add(this); }
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}
}

namespace DevExpress.Utils.Layout { internal class Placeholder { } }
namespace DevExpress.Utils.Localization { internal class Placeholder { } }
namespace DevExpress.Skins { internal class Placeholder { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal class Placeholder { } }
namespace DevExpress.XtraGrid { internal class Placeholder { } }

namespace DevExpress.LookAndFeel
{
	public class UserLookAndFeel
	{
		public UserLookAndFeel(object owner) { }
		public string SkinName { get; set; }
		public bool UseDefaultLookAndFeel { get; set; } = true;
		public bool UseWindowsXPTheme { get; set; }
		public Color SkinMaskColor { get; set; }
	}

	public class DefaultLookAndFeel : Component
	{
		public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
	}
}
