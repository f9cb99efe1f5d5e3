// DevExpress 的替身（stand-in）：DevExpress.XtraBars（栏项、功能区 Ribbon、弹出菜单、自定义控件、本地化），以 ToolStrip/菜单显示（DevExpress 无法取得）
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
	public enum BarItemVisibility { Always, Never = 2 }
	public enum BarItemLinkAlignment { Right = 2 }
	public enum BarCanDockStyle { Floating = 1 }
	[Flags] public enum BarLinkUserDefines { Width = 8 }

	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	public class ItemClickEventArgs : EventArgs
	{
		internal ItemClickEventArgs() { }
	}

	internal enum ViewKind { Large, Small, Menu }

	public class BarItemImageOptions
	{
		public Image Image { get; set; }
		public Image LargeImage { get; set; }
	}

	public class BarItem : Component
	{
		private string caption;
		private bool enabled = true;
		private BarItemVisibility visibility;
		private readonly List<ToolStripItem> views = new List<ToolStripItem>();
		public string Caption { get { return caption; } set { caption = value; Update(); } }
		public bool Enabled { get { return enabled; } set { enabled = value; Update(); } }
		public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Update(); } }
		public int Id { get; set; }
		public string Name { get; set; }
		public BarItemLinkAlignment Alignment { get; set; }
		public string Hint { get; set; }
		public string Description { get; set; }
		public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
		public event ItemClickEventHandler ItemClick;
		public void PerformClick() { OnItemClick(); }
		internal void OnItemClick() { ItemClick?.Invoke(this, new ItemClickEventArgs()); }
		public event ItemClickEventHandler ItemDoubleClick;
		internal void OnItemDoubleClick() { ItemDoubleClick?.Invoke(this, new ItemClickEventArgs()); }

		internal virtual ToolStripItem CreateView(ViewKind kind)
		{
			if (kind == ViewKind.Menu) return new ToolStripMenuItem(null, ImageOptions.Image ?? ImageOptions.LargeImage, (s, e) => OnItemClick());
			var b = new ToolStripButton(null, kind == ViewKind.Large ? ImageOptions.LargeImage ?? ImageOptions.Image : ImageOptions.Image ?? ImageOptions.LargeImage, (s, e) => OnItemClick());
			if (kind == ViewKind.Large) { b.TextImageRelation = TextImageRelation.ImageAboveText; b.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText; }
			return b;
		}

		internal ToolStripItem View(ViewKind kind)
		{
			var v = CreateView(kind);
			if (v == null) return null;
			if (Alignment == BarItemLinkAlignment.Right) v.Alignment = ToolStripItemAlignment.Right;
			Apply(v);
			views.Add(v);
			v.Disposed += (s, e) => views.Remove(v);
			return v;
		}

		internal virtual void Apply(ToolStripItem v)
		{
			if (!(v is ToolStripControlHost)) v.Text = caption;
			v.ToolTipText = Hint ?? caption;
			v.Enabled = enabled;
			v.Available = visibility != BarItemVisibility.Never;
		}

		private void Update() { foreach (var v in views.ToArray()) Apply(v); }
		internal IEnumerable<T> Views<T>() { return views.OfType<T>(); }
	}

	public class BarButtonItem : BarItem { }

	public class BarStaticItem : BarItem
	{
		public BorderStyles Border { get; set; }
		public bool ShowImageInToolbar { get; set; } = true;
		internal override ToolStripItem CreateView(ViewKind kind)
		{
			return new ToolStripLabel(null, ShowImageInToolbar ? ImageOptions.Image : null);
		}
	}

	public class BarEditItem : BarItem
	{
		private object editValue;
		public RepositoryItem Edit { get; set; }
		public int EditWidth { get; set; } = 100;
		public event EventHandler EditValueChanged;
		public object EditValue
		{
			get { return editValue; }
			set
			{
				bool changed = !Equals(editValue, value);
				editValue = value;
				foreach (var host in Views<ToolStripControlHost>())
				{
					if (host.Control is ComboBoxEdit c) c.EditValue = value;
					else if (host.Control is TextEdit t) t.EditValue = value;
				}
				editValue = value;
				if (changed) EditValueChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		internal override ToolStripItem CreateView(ViewKind kind)
		{
			Control editor;
			if (Edit is RepositoryItemComboBox combo) editor = new ComboBoxEdit(combo) { EditValue = editValue };
			else editor = new TextEdit(Edit as RepositoryItemTextEdit ?? new RepositoryItemTextEdit()) { EditValue = editValue };
			editor.Width = EditWidth;
			editor.MinimumSize = new Size(EditWidth, 0);// Mono 的工具条按首选宽度排列（文本框的首选宽度只有几个像素）
			editor.TextChanged += (s, e) => editValue = editor.Text;
			editor.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) EditValue = editor.Text; };// 回车提交编辑值
			editor.DoubleClick += (s, e) => OnItemDoubleClick();
			return new ToolStripControlHost(editor) { AutoSize = false, Width = EditWidth };
		}
	}

	public class BarSubItem : BarItem
	{
		public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
		public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
		public void ClearLinks() { ItemLinks.Clear(); LinksPersistInfo.Clear(); }

		internal override ToolStripItem CreateView(ViewKind kind)
		{
			ToolStripDropDownItem v = kind == ViewKind.Menu
				? new ToolStripMenuItem(null, ImageOptions.Image ?? ImageOptions.LargeImage)
				: new ToolStripDropDownButton(null, kind == ViewKind.Large ? ImageOptions.LargeImage ?? ImageOptions.Image : ImageOptions.Image ?? ImageOptions.LargeImage);
			if (kind == ViewKind.Large) v.TextImageRelation = TextImageRelation.ImageAboveText;
			v.DropDownItems.Add(new ToolStripMenuItem("…") { Enabled = false });
			v.DropDownOpening += (s, e) =>
			{
				OnItemClick();
				foreach (var old in v.DropDownItems.Cast<ToolStripItem>().ToArray()) old.Dispose();
				foreach (var item in LinksPersistInfo.Select(l => l.Item).Concat(ItemLinks))
				{
					var sub = item.View(ViewKind.Menu);
					if (sub != null) v.DropDownItems.Add(sub);
				}
				if (v.DropDownItems.Count == 0) v.DropDownItems.Add(new ToolStripMenuItem("…") { Enabled = false });
			};
			return v;
		}
	}

	public class BarButtonGroup : BarItem
	{
		public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
		internal override ToolStripItem CreateView(ViewKind kind) { return null; }
	}

	public class SkinRibbonGalleryBarItem : BarItem
	{
		internal override ToolStripItem CreateView(ViewKind kind) { return null; }
	}

	public class BarItemLinkCollection : Collection<BarItem>
	{
		public void AddRange(IEnumerable<BarItem> items) { foreach (var item in items) Add(item); }
		public void Add(BarItem item, string keyTip) { Add(item); }// 提示键只用于键盘访问

		internal void AddViews(ToolStripItemCollection target, ViewKind kind)
		{
			foreach (var item in this)
			{
				if (item is BarButtonGroup group) { group.ItemLinks.AddViews(target, ViewKind.Small); continue; }
				var v = item.View(kind);
				if (v != null) target.Add(v);
			}
		}
	}

	public class LinkPersistInfo
	{
		internal readonly BarItem Item;
		public LinkPersistInfo(BarButtonItem item) { Item = item; }
		public LinkPersistInfo(BarStaticItem item) { Item = item; }
		public LinkPersistInfo(BarLinkUserDefines userDefine, BarEditItem item, string keyTip, bool beginGroup, bool visible, bool mostRecentlyUsed, int width) { Item = item; }
	}

	public class LinksInfo : List<LinkPersistInfo> { }
	public class BarItems : List<BarItem> { }
	public class Bars : List<Bar> { }
	public class BarDockControls : List<BarDockControl> { }

	public class BarOptions
	{
		public bool AllowQuickCustomization { get; set; } = true;
		public bool MultiLine { get; set; }
	}

	public class Bar
	{
		public string BarName { get; set; }
		public BarCanDockStyle CanDockStyle { get; set; }
		public int DockCol { get; set; }
		public int DockRow { get; set; }
		public Point FloatLocation { get; set; }
		public Size FloatSize { get; set; }
		public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
		public BarOptions OptionsBar { get; } = new BarOptions();
		public string Text { get; set; }
		public bool Visible { get; set; } = true;
	}

	public class BarDockControl : Control
	{
		public BarManager Manager { get; set; }
	}

	public class BarManager : Component, ISupportInitialize
	{
		public BarManager(IContainer container) { container?.Add(this); }
		public Bars Bars { get; } = new Bars();
		public BarDockControls DockControls { get; } = new BarDockControls();
		public Docking.DockManager DockManager { get; set; }
		public Control Form { get; set; }
		public BarItems Items { get; } = new BarItems();
		public int MaxItemId { get; set; }
		public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	public class PopupMenu : Component, ISupportInitialize
	{
		public PopupMenu(IContainer container) { container?.Add(this); }
		public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
		public string Name { get; set; }
		public RibbonControl Ribbon { get; set; }
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}
}

namespace DevExpress.XtraBars.Ribbon
{
	public enum RibbonControlStyle { TabletOffice = 6 }

	public class RibbonPageCollection : List<RibbonPage> { }
	public class RibbonPageGroupCollection : List<RibbonPageGroup> { }

	public class RibbonPage : Component
	{
		private bool visible = true;
		internal RibbonControl Ribbon;
		public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
		public string KeyTip { get; set; }
		public string Name { get; set; }
		public string Text { get; set; }
		public bool Visible { get { return visible; } set { visible = value; Ribbon?.Rebuild(); } }
	}

	public class RibbonPageGroup : Component
	{
		private bool visible = true;
		internal RibbonControl Ribbon;
		public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
		public string Name { get; set; }
		public string Text { get; set; }
		public bool ShowCaptionButton { get; set; } = true;
		public bool Visible { get { return visible; } set { visible = value; Ribbon?.Rebuild(); } }
	}

	public class ApplicationMenu : PopupMenu
	{
		public ApplicationMenu(IContainer container) : base(container) { }
	}

	public class RibbonForm : Form
	{
		public RibbonControl Ribbon { get; set; }
		public DefaultBoolean AllowFormGlass { get; set; }
		protected override void Dispose(bool disposing) { base.Dispose(disposing); }
		protected override void OnLoad(EventArgs e) { base.OnLoad(e); }
		// 功能区总在窗体最上面：后加进来的停靠控件排在它下面
		protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (Ribbon != null && e.Control != Ribbon && Controls.Contains(Ribbon)) Ribbon.SendToBack(); }
	}

	public class RibbonControl : Control, ISupportInitialize
	{
		private readonly ToolStrip header = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
		private readonly ToolStrip page = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, ImageScalingSize = new Size(32, 32), AutoSize = false, Height = 60 };
		private RibbonPage selected;
		private bool minimized, initializing;
		public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
		public BarItems Items { get; } = new BarItems();
		public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
		public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
		public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
		public object ApplicationButtonDropDownControl { get; set; }
		public DefaultBoolean DrawGroupCaptions { get; set; }
		public int MaxItemId { get; set; }
		public RibbonControlStyle RibbonStyle { get; set; }

		public RibbonControl()
		{
			Dock = DockStyle.Top;
			Controls.Add(page);
			Controls.Add(header);
			header.SizeChanged += (s, e) => FitHeight();
			page.SizeChanged += (s, e) => FitHeight();
			ExpandCollapseItem.ItemClick += (s, e) => Minimized = !Minimized;
		}

		public bool Minimized { get { return minimized; } set { minimized = value; page.Visible = !value; FitHeight(); } }

		private void FitHeight() { Height = header.Height + (minimized ? 0 : page.Height); }

		void ISupportInitialize.BeginInit() { initializing = true; }
		void ISupportInitialize.EndInit() { initializing = false; Rebuild(); }

		internal void Rebuild()
		{
			if (initializing) return;
			foreach (var item in header.Items.Cast<ToolStripItem>().ToArray()) item.Dispose();
			if (ApplicationButtonDropDownControl is PopupMenu menu)
			{
				var app = new ToolStripDropDownButton("≡") { ShowDropDownArrow = false, Font = new Font(header.Font, FontStyle.Bold) };
				menu.ItemLinks.AddViews(app.DropDownItems, ViewKind.Menu);
				header.Items.Add(app);
			}
			var visiblePages = Pages.Where(p => p.Visible).ToList();
			if (!visiblePages.Contains(selected)) selected = visiblePages.FirstOrDefault();
			foreach (var p in Pages)
			{
				p.Ribbon = this;
				if (!p.Visible) continue;
				var tab = p;
				header.Items.Add(new ToolStripButton(p.Text, null, (s, e) => { selected = tab; Minimized = false; Rebuild(); }) { Checked = p == selected && !minimized });
			}
			var headerLinks = new ToolStrip().Items;
			PageHeaderItemLinks.AddViews(headerLinks, ViewKind.Small);
			foreach (var v in headerLinks.Cast<ToolStripItem>().Reverse().ToArray()) { v.Alignment = ToolStripItemAlignment.Right; v.DisplayStyle = ToolStripItemDisplayStyle.Text; header.Items.Add(v); }
			foreach (var item in page.Items.Cast<ToolStripItem>().ToArray()) item.Dispose();
			if (selected == null) return;
			foreach (var g in selected.Groups)
			{
				g.Ribbon = this;
				if (!g.Visible) continue;
				if (page.Items.Count > 0) page.Items.Add(new ToolStripSeparator());
				g.ItemLinks.AddViews(page.Items, ViewKind.Large);
			}
			foreach (ToolStripItem v in page.Items)
			{
				if (v is ToolStripSeparator || v is ToolStripControlHost || v is ToolStripLabel) continue;
				v.AutoSize = false;
				v.Size = new Size(Math.Max(44, TextRenderer.MeasureText(v.Text ?? "", page.Font).Width + 16), 54);
			}
		}
	}
}

namespace DevExpress.XtraBars.Customization
{
	public class CustomizationControl : XtraUserControl
	{
		protected XtraTab.XtraTabControl tabControl = new XtraTab.XtraTabControl();
		protected XtraTab.XtraTabPage tpOptions = new XtraTab.XtraTabPage(), tpCommands = new XtraTab.XtraTabPage(), tpToolbars = new XtraTab.XtraTabPage();
		protected CheckedListBoxControl toolBarsList = new CheckedListBoxControl();
		protected ListBoxControl lbCommands = new ListBoxControl(), lbCategories = new ListBoxControl();
		protected CheckEdit cbOptionsShowFullMenus = new CheckEdit(), cbOptions_showFullMenusAfterDelay = new CheckEdit(), cbOptions_showTips = new CheckEdit(), cbOptions_ShowShortcutInTips = new CheckEdit(), cbOptions_largeIcons = new CheckEdit();
		protected ComboBoxEdit cbOptions_MenuAnimation = new ComboBoxEdit();
		protected TextEdit tbNBDlgName = new TextEdit();
		protected PanelControl pnlNBDlg = new PanelControl();
		protected SimpleButton btClose = new SimpleButton(), btResetBar = new SimpleButton(), btRenameBar = new SimpleButton(), btNewBar = new SimpleButton(), btDeleteBar = new SimpleButton(), btOptions_Reset = new SimpleButton(), btNBDlgCancel = new SimpleButton(), btNBDlgOk = new SimpleButton();
		protected LabelControl lbDescCaption = new LabelControl(), lbOptions_Other = new LabelControl(), lbOptions_PCaption = new LabelControl(), lbCategoriesCaption = new LabelControl(), lbCommandsCaption = new LabelControl(), lbToolbarCaption = new LabelControl(), lbOptions_MenuAnimation = new LabelControl(), lbNBDlgCaption = new LabelControl();

		public CustomizationControl()
		{
			tabControl.Dock = DockStyle.Fill;
			tabControl.TabPages.Add(tpToolbars);
			tabControl.TabPages.Add(tpCommands);
			tabControl.TabPages.Add(tpOptions);
			tpToolbars.Controls.AddRange(new Control[] { lbToolbarCaption, toolBarsList, btNewBar, btRenameBar, btDeleteBar, btResetBar });
			tpCommands.Controls.AddRange(new Control[] { lbCategoriesCaption, lbCategories, lbCommandsCaption, lbCommands, lbDescCaption });
			tpOptions.Controls.AddRange(new Control[] { lbOptions_PCaption, cbOptionsShowFullMenus, cbOptions_showFullMenusAfterDelay, btOptions_Reset, lbOptions_Other, cbOptions_largeIcons, cbOptions_showTips, cbOptions_ShowShortcutInTips, lbOptions_MenuAnimation, cbOptions_MenuAnimation });
			pnlNBDlg.Controls.AddRange(new Control[] { lbNBDlgCaption, tbNBDlgName, btNBDlgOk, btNBDlgCancel });
			Controls.Add(tabControl);
			Controls.Add(btClose);
		}

		protected override void Dispose(bool disposing) { base.Dispose(disposing); }
	}
}

namespace DevExpress.XtraBars.Localization
{
	public class BarLocalizer
	{
		public static BarLocalizer Active { get; set; } = new BarLocalizer();
		public Customization.CustomizationControl Customization { get; set; }
		public virtual string Language { get { return "English"; } }
		public virtual string GetLocalizedString(BarString id) { return id.ToString(); }
	}
}
