// DevExpress 的替身（stand-in）：DevExpress.XtraBars.Docking / Docking2010，停靠面板带标题栏与标题按钮（DevExpress 无法取得）
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;

namespace DevExpress.XtraBars.Docking2010
{
	public enum ButtonStyle { PushButton }

	public interface IButton { }

	public delegate void ButtonEventHandler(object sender, ButtonEventArgs e);

	public class ButtonEventArgs : EventArgs
	{
		internal ButtonEventArgs(IButton button) { Button = button; }
		public IButton Button { get; }
	}
}

namespace DevExpress.XtraBars.Docking
{
	public enum DockVisibility { Visible, AutoHide = 2 }
	public enum DockingStyle { Float, Left = 3 }

	public class CustomHeaderButtonImageOptions
	{
		public Image Image { get; set; }
	}

	public class CustomHeaderButton : IButton
	{
		internal readonly string Caption, ToolTip;
		internal readonly Image Image;
		public CustomHeaderButton(string caption, bool useCaption, CustomHeaderButtonImageOptions imageOptions, ButtonStyle style, string toolTip, int width, bool enabled, object superTip, bool visible, bool isChecked, bool isLeft, SerializableAppearanceObject appearance, object tag, int groupIndex)
		{
			Caption = useCaption ? caption : "";
			ToolTip = toolTip;
			Image = imageOptions?.Image;
			Tag = tag;
		}
		public object Tag { get; set; }
	}

	public class DockManager : Component, ISupportInitialize
	{
		public DockManager(IContainer container) { container?.Add(this); }
		public Control Form { get; set; }
		public object MenuManager { get; set; }
		public List<string> TopZIndexControls { get; } = new List<string>();
		public List<DockPanel> RootPanels { get; } = new List<DockPanel>();
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	public class ControlContainer : Panel
	{
		protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); if (Parent is DockPanel) Dock = DockStyle.Fill; }
	}

	public class DockPanel : Panel
	{
		private const int HeaderHeight = 24;
		private readonly Panel header = new Panel { Dock = DockStyle.Top, Height = HeaderHeight, BackColor = SystemColors.ActiveCaption };
		private readonly Label caption = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, ForeColor = SystemColors.ActiveCaptionText };
		private DockingStyle dock;
		private DockVisibility visibility;
		private int fullWidth;
		private Form floatForm;
		public List<IButton> CustomHeaderButtons { get; } = new List<IButton>();
		public bool Tabbed { get; set; }
		public Size FloatSize { get; set; }
		public Size OriginalSize { get; set; }
		public Guid ID { get; set; }
		public event ButtonEventHandler CustomButtonClick;

		public DockPanel()
		{
			header.Controls.Add(caption);
			Controls.Add(header);
			caption.Click += (s, e) => { if (visibility == DockVisibility.AutoHide) Collapse(Width > HeaderHeight); };
		}

		public Form FloatForm { get { return floatForm ?? (floatForm = new Form { FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false }); } }

		public override string Text { get { return base.Text; } set { base.Text = value; caption.Text = value; } }

		public new DockingStyle Dock
		{
			get { return dock; }
			set
			{
				dock = value;
				base.Dock = value == DockingStyle.Left ? DockStyle.Left : DockStyle.None;
				if (value == DockingStyle.Float) OnDockChanged(EventArgs.Empty);
			}
		}

		public DockVisibility Visibility
		{
			get { return visibility; }
			set
			{
				if (visibility == value) return;
				visibility = value;
				Collapse(value == DockVisibility.AutoHide);
			}
		}

		private void Collapse(bool collapse)
		{
			if (collapse && Width > HeaderHeight) fullWidth = Width;
			foreach (Control c in Controls) if (c != header) c.Visible = !collapse;
			Width = collapse ? HeaderHeight : (fullWidth > 0 ? fullWidth : Width);
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (e.Control != header) header.SendToBack();
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			foreach (var b in CustomHeaderButtons)
			{
				var hb = b as CustomHeaderButton;
				var button = new Button { Dock = DockStyle.Right, Width = HeaderHeight, FlatStyle = FlatStyle.Flat, Text = hb?.Caption, Image = hb?.Image };
				button.FlatAppearance.BorderSize = 0;
				if (hb?.ToolTip != null) new ToolTip().SetToolTip(button, hb.ToolTip);
				button.Click += (s, e) => CustomButtonClick?.Invoke(this, new ButtonEventArgs(b));
				header.Controls.Add(button);
			}
		}
	}
}
