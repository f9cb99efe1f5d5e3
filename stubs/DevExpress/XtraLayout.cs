// DevExpress 的替身（stand-in）：DevExpress.XtraLayout。控件保持设计器位置，随布局控件缩放而锚定/拉伸（DevExpress 无法取得）
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace DevExpress.XtraLayout
{
	public enum SizeConstraintsType { Custom = 2 }

	public class OptionsCustomizationForm
	{
		public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
	}

	public class LayoutItemImageOptions
	{
		public ContentAlignment Alignment { get; set; }
	}

	public class LayoutGroupItemCollection : List<BaseLayoutItem> { }

	public class LayoutControl : Panel, ISupportInitialize
	{
		public LayoutControlGroup Root { get; set; }
		public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
		public bool AllowCustomization { get; set; }

		void ISupportInitialize.BeginInit() { }

		void ISupportInitialize.EndInit()
		{
			var items = new List<BaseLayoutItem>();
			Collect(Root, items);
			foreach (var item in items.OfType<LayoutControlItem>())
			{
				item.Owner = this;
				if (item.Control != null && item.TextVisible && !string.IsNullOrEmpty(item.Text))
				{
					item.Caption = new Label { Text = item.Text, AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, Location = item.Location, Size = new Size(item.TextSize.Width > 0 ? item.TextSize.Width : Math.Max(0, item.Control.Left - item.Location.X), item.Size.Height) };
					Controls.Add(item.Caption);
				}
				item.ApplyVisibility();
			}
			var controls = Controls.Cast<Control>().ToList();
			int w = ClientSize.Width, h = ClientSize.Height;
			var big = controls.Where(c => c.Height >= h / 3).OrderByDescending(c => c.Height).FirstOrDefault();
			foreach (var c in controls)
			{
				var a = c.Width >= w / 3 && w - c.Right <= 16 ? AnchorStyles.Left | AnchorStyles.Right : c.Left >= w / 2 ? AnchorStyles.Right : AnchorStyles.Left;
				if (big != null && c.Top >= big.Top && c.Bottom <= big.Bottom && c.Height >= big.Height / 2) a |= AnchorStyles.Top | AnchorStyles.Bottom;
				else if (big != null ? c.Top >= big.Bottom - 1 : c.Top >= h / 2) a |= AnchorStyles.Bottom;
				else a |= AnchorStyles.Top;
				c.Anchor = a;
			}
		}

		private static void Collect(BaseLayoutItem item, List<BaseLayoutItem> all)
		{
			if (item == null) return;
			all.Add(item);
			if (item is LayoutControlGroup g) foreach (var i in g.Items) Collect(i, all);
		}
	}

	public class BaseLayoutItem : Component, ISupportInitialize
	{
		private LayoutVisibility visibility = LayoutVisibility.Always;
		public virtual Padding Padding { get; set; }
		public virtual Padding Spacing { get; set; }
		public string Name { get; set; }
		public Size Size { get; set; }
		public Point Location { get; set; }
		public string Text { get; set; }
		public bool TextVisible { get; set; } = true;
		public Size TextSize { get; set; }
		public Locations TextLocation { get; set; }
		public bool AllowHotTrack { get; set; }
		public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
		public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; ApplyVisibility(); } }
		internal virtual void ApplyVisibility() { }
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	public class LayoutControlItem : BaseLayoutItem
	{
		internal LayoutControl Owner;
		internal Label Caption;
		public Control Control { get; set; }
		public Size MaxSize { get; set; }
		public Size MinSize { get; set; }
		public SizeConstraintsType SizeConstraintsType { get; set; }
		public LayoutItemImageOptions ImageOptions { get; } = new LayoutItemImageOptions();
		public override Padding Padding { get { return base.Padding; } set { base.Padding = value; } }
		public override Padding Spacing { get { return base.Spacing; } set { base.Spacing = value; } }
		internal override void ApplyVisibility()
		{
			bool show = Visibility != LayoutVisibility.Never;
			if (Control != null) Control.Visible = show;
			if (Caption != null) Caption.Visible = show;
		}
	}

	public class LayoutControlGroup : BaseLayoutItem
	{
		public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
		public bool GroupBordersVisible { get; set; } = true;
		public LayoutGroupItemCollection Items { get; } = new LayoutGroupItemCollection();
		public override Padding Padding { get { return base.Padding; } set { base.Padding = value; } }
		public override Padding Spacing { get { return base.Spacing; } set { base.Spacing = value; } }
	}

	public class TabbedControlGroup : BaseLayoutItem
	{
		public override Padding Padding { get { return base.Padding; } set { base.Padding = value; } }
		public override Padding Spacing { get { return base.Spacing; } set { base.Spacing = value; } }
	}

	public class EmptySpaceItem : BaseLayoutItem { }

	public class SimpleLabelItem : BaseLayoutItem { }

	public class SplitterItem : BaseLayoutItem
	{
		public override Padding Spacing { get { return base.Spacing; } set { base.Spacing = value; } }
	}
}

namespace DevExpress.XtraLayout.Utils
{
	public enum LayoutVisibility { Always, Never }

	public struct Padding
	{
		private readonly int left, top, right, bottom;
		public Padding(int all) : this(all, all, all, all) { }
		public Padding(int left, int right, int top, int bottom) { this.left = left; this.right = right; this.top = top; this.bottom = bottom; }
	}
}
