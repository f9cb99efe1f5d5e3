// DevExpress 的替身（stand-in）：DevExpress.XtraTab，基于 TabControl/TabPage，每个页签带关闭按钮（DevExpress 无法取得）
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
	public enum ClosePageButtonShowMode { InAllTabPageHeaders = 3 }

	public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

	public class TabPageChangedEventArgs : EventArgs
	{
		internal TabPageChangedEventArgs() { }
	}

	public class XtraTabPage : TabPage
	{
		public UserLookAndFeel LookAndFeel { get; }
		public XtraTabPage() { LookAndFeel = new UserLookAndFeel(this); }
		public string TooltipTitle { get { return ToolTipText; } set { ToolTipText = value; } }
	}

	public class XtraTabPageCollection : IEnumerable<XtraTabPage>
	{
		private readonly TabControl.TabPageCollection pages;
		internal XtraTabPageCollection(TabControl owner) { pages = owner.TabPages; }
		public XtraTabPage this[int index] { get { return (XtraTabPage)pages[index]; } }
		public int Count { get { return pages.Count; } }
		public void Add(XtraTabPage page) { pages.Add(page); }
		public void Remove(XtraTabPage page) { pages.Remove(page); }
		public void Clear() { pages.Clear(); }
		public IEnumerator<XtraTabPage> GetEnumerator() { foreach (TabPage p in pages) yield return (XtraTabPage)p; }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class XtraTabControl : TabControl, ISupportInitialize
	{
		private const int CloseSize = 12;
		private ClosePageButtonShowMode closeMode;
		private int updating;
		public UserLookAndFeel LookAndFeel { get; }
		public new XtraTabPageCollection TabPages { get; }
		public DefaultBoolean MultiLine { get { return Multiline ? DefaultBoolean.True : DefaultBoolean.False; } set { Multiline = value == DefaultBoolean.True; } }
		public event TabPageChangedEventHandler SelectedPageChanged;
		public event EventHandler CloseButtonClick;

		public XtraTabControl()
		{
			LookAndFeel = new UserLookAndFeel(this);
			TabPages = new XtraTabPageCollection(this);
			ShowToolTips = true;
		}

		public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { SelectedTab = value; } }

		public ClosePageButtonShowMode ClosePageButtonShowMode
		{
			get { return closeMode; }
			set
			{
				closeMode = value;
				DrawMode = TabDrawMode.OwnerDrawFixed;
				Padding = new Point(CloseSize + 6, 3);
			}
		}

		public void BeginUpdate() { updating++; SuspendLayout(); }
		public void EndUpdate() { updating--; ResumeLayout(); }

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (updating == 0) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs());
		}

		private Rectangle CloseRect(int index)
		{
			var r = GetTabRect(index);
			return new Rectangle(r.Right - CloseSize - 4, r.Top + (r.Height - CloseSize) / 2, CloseSize, CloseSize);
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			var r = GetTabRect(e.Index);
			TextRenderer.DrawText(e.Graphics, base.TabPages[e.Index].Text, Font, new Rectangle(r.X + 2, r.Y, r.Width - CloseSize - 6, r.Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
			var c = CloseRect(e.Index);
			using (var pen = new Pen(Color.DimGray, 1.6f))
			{
				e.Graphics.DrawLine(pen, c.Left + 2, c.Top + 2, c.Right - 2, c.Bottom - 2);
				e.Graphics.DrawLine(pen, c.Right - 2, c.Top + 2, c.Left + 2, c.Bottom - 2);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (DrawMode != TabDrawMode.OwnerDrawFixed || e.Button != MouseButtons.Left) return;
			for (int i = 0; i < base.TabPages.Count; i++)
			{
				if (CloseRect(i).Contains(e.Location))
				{
					CloseButtonClick?.Invoke(this, new ViewInfo.ClosePageButtonEventArgs((XtraTabPage)base.TabPages[i]));
					return;
				}
			}
		}

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}
}

namespace DevExpress.XtraTab.ViewInfo
{
	public class ClosePageButtonEventArgs : EventArgs
	{
		internal ClosePageButtonEventArgs(XtraTabPage page) { PrevPage = page; }
		public XtraTabPage PrevPage { get; }
	}
}
