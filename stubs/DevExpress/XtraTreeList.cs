// DevExpress 的替身（stand-in）：DevExpress.XtraTreeList，基于 ListView（详细视图、整行选择、行号指示列）（DevExpress 无法取得）
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
	public enum HitInfoType { Cell = 6 }
	public enum DrawFocusRectStyle { RowFullFocus = 2 }

	public delegate void CustomDrawNodeIndicatorEventHandler(object sender, CustomDrawNodeIndicatorEventArgs e);

	public class CustomDrawNodeIndicatorEventArgs : EventArgs
	{
		internal CustomDrawNodeIndicatorEventArgs(TreeListNode node, object objectArgs) { Node = node; ObjectArgs = objectArgs; }
		public TreeListNode Node { get; }
		public object ObjectArgs { get; }
	}

	public class TreeListHitInfo
	{
		internal TreeListHitInfo(HitInfoType type, TreeListNode node) { HitInfoType = type; Node = node; }
		public HitInfoType HitInfoType { get; }
		public TreeListNode Node { get; }
	}

	public class TreeListOptionsBehavior
	{
		public bool AutoChangeParent { get; set; }
		public bool AutoNodeHeight { get; set; }
		public bool AutoSelectAllInEditor { get; set; }
		public bool CloseEditorOnLostFocus { get; set; }
		public bool Editable { get; set; }
		public bool KeepSelectedOnClick { get; set; }
		public bool ResizeNodes { get; set; }
		public bool SmartMouseHover { get; set; }
	}

	public class TreeListOptionsMenu
	{
		public bool EnableFooterMenu { get; set; }
	}

	public class TreeListOptionsPrint
	{
		public bool PrintHorzLines { get; set; }
		public bool PrintVertLines { get; set; }
		public bool UsePrintStyles { get; set; }
	}

	public class TreeListOptionsSelection
	{
		private readonly TreeList owner;
		internal TreeListOptionsSelection(TreeList owner) { this.owner = owner; }
		public bool MultiSelect { get { return owner.MultiSelect; } set { owner.MultiSelect = value; } }
		public bool SelectNodesOnRightClick { get; set; }
		public bool EnableAppearanceFocusedCell { get; set; }
	}

	public class TreeListOptionsView
	{
		private readonly TreeList owner;
		private bool showIndicator = true;
		internal TreeListOptionsView(TreeList owner) { this.owner = owner; }
		public bool ShowColumns { get { return owner.HeaderStyle != ColumnHeaderStyle.None; } set { owner.HeaderStyle = value ? ColumnHeaderStyle.Nonclickable : ColumnHeaderStyle.None; } }
		public bool ShowIndicator { get { return showIndicator; } set { showIndicator = value; owner.RefreshRows(); } }
		public DrawFocusRectStyle FocusRectStyle { get; set; }
		public bool ShowHorzLines { get { return owner.GridLines; } set { owner.GridLines = value; } }
		public bool ShowVertLines { get; set; }
	}

	public class TreeListAppearanceCollection
	{
		public AppearanceObject FocusedRow { get; } = new AppearanceObject();
	}

	public class TreeList : ListView
	{
		private int indicatorWidth = 30;
		public UserLookAndFeel LookAndFeel { get; }
		public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
		public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
		public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
		public TreeListOptionsPrint OptionsPrint { get; } = new TreeListOptionsPrint();
		public TreeListOptionsSelection OptionsSelection { get; }
		public TreeListOptionsView OptionsView { get; }
		public TreeListNodes Nodes { get; }
		public new TreeListColumnCollection Columns { get; }
		public event CustomDrawNodeIndicatorEventHandler CustomDrawNodeIndicator;

		public TreeList()
		{
			LookAndFeel = new UserLookAndFeel(this);
			OptionsSelection = new TreeListOptionsSelection(this);
			OptionsView = new TreeListOptionsView(this);
			Nodes = new TreeListNodes(this, null);
			Columns = new TreeListColumnCollection(this);
			View = View.Details;
			FullRowSelect = true;
			HideSelection = false;
			MultiSelect = false;
		}

		public int IndicatorWidth { get { return indicatorWidth; } set { if (indicatorWidth != value) { indicatorWidth = value; FitColumns(); } } }

		public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
		{
			var node = new TreeListNode(this, parentNode, nodeData as object[] ?? new[] { nodeData });
			(parentNode == null ? Nodes : parentNode.Nodes).List.Add(node);
			RefreshRows();
			return node;
		}

		public TreeListNode FocusedNode
		{
			get { return FocusedItem?.Tag as TreeListNode; }
			set { SetFocusedNode(value); }
		}

		public void SetFocusedNode(TreeListNode node)
		{
			if (node == null || node.Item.ListView != this) return;
			SelectedItems.Clear();
			node.Item.Selected = true;
			node.Item.Focused = true;
			node.Item.EnsureVisible();
		}

		public TreeListNode GetNodeAt(Point pt) { return GetItemAt(pt.X, pt.Y)?.Tag as TreeListNode; }

		public TreeListHitInfo CalcHitInfo(Point pt)
		{
			var node = GetNodeAt(pt);
			return new TreeListHitInfo(node == null ? 0 : HitInfoType.Cell, node);
		}

		public int GetVisibleIndexByNode(TreeListNode node) { return node == null ? -1 : Items.IndexOf(node.Item); }

		internal void RefreshRows()
		{
			BeginUpdate();
			base.Columns.Clear();
			if (OptionsView.ShowIndicator) base.Columns.Add("", indicatorWidth);
			foreach (var c in Columns.List.Where(c => c.Visible)) base.Columns.Add(c.Caption ?? "");
			Items.Clear();
			var shown = Visible(Nodes).ToList();
			Items.AddRange(shown.Select(n => n.Item).ToArray());
			foreach (var node in shown)
			{
				var texts = new List<string>();
				if (OptionsView.ShowIndicator)
				{
					var info = new IndicatorObjectInfoArgs();
					CustomDrawNodeIndicator?.Invoke(this, new CustomDrawNodeIndicatorEventArgs(node, info));
					texts.Add(info.DisplayText ?? "");
				}
				foreach (var c in Columns.List.Where(c => c.Visible)) texts.Add(node.GetDisplayText(c));
				node.Item.SubItems.Clear();
				node.Item.Text = texts.Count > 0 ? texts[0] : "";
				for (int i = 1; i < texts.Count; i++) node.Item.SubItems.Add(texts[i]);
				node.Item.IndentCount = node.Level;
			}
			FitColumns();
			EndUpdate();
		}

		private static IEnumerable<TreeListNode> Visible(TreeListNodes nodes)
		{
			foreach (var n in nodes)
			{
				yield return n;
				if (n.Expanded) foreach (var c in Visible(n.Nodes)) yield return c;
			}
		}

		private void FitColumns()
		{
			if (base.Columns.Count == 0) return;
			int first = 0;
			if (OptionsView.ShowIndicator) { base.Columns[0].Width = indicatorWidth; first = 1; }
			if (base.Columns.Count > first)
			{
				int rest = ClientSize.Width - (first == 1 ? indicatorWidth : 0) - 4;
				for (int i = first; i < base.Columns.Count; i++) base.Columns[i].Width = Math.Max(40, rest / (base.Columns.Count - first));
			}
		}

		protected override void OnResize(EventArgs e) { base.OnResize(e); FitColumns(); }
	}
}

namespace DevExpress.XtraTreeList.Nodes
{
	public class TreeListNode
	{
		private readonly object[] values;
		private bool expanded;
		internal readonly ListViewItem Item = new ListViewItem();
		internal TreeListNode(TreeList tree, TreeListNode parent, object[] values)
		{
			TreeList = tree;
			ParentNode = parent;
			this.values = values;
			Nodes = new TreeListNodes(tree, this);
			Item.Tag = this;
		}
		internal int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
		public TreeList TreeList { get; }
		public TreeListNode ParentNode { get; }
		public TreeListNodes Nodes { get; }
		public object Tag { get; set; }
		public bool Selected { get { return Item.Selected; } set { Item.Selected = value; } }
		public bool Expanded { get { return expanded; } set { if (expanded != value) { expanded = value; TreeList.RefreshRows(); } } }
		public string GetDisplayText(TreeListColumn column)
		{
			int i = TreeList.Columns.List.IndexOf(column);
			return i >= 0 && i < values.Length && values[i] != null ? values[i].ToString() : "";
		}
	}

	public class TreeListNodes : IEnumerable<TreeListNode>
	{
		private readonly TreeList tree;
		internal readonly List<TreeListNode> List = new List<TreeListNode>();
		internal TreeListNodes(TreeList tree, TreeListNode owner) { this.tree = tree; }
		public TreeListNode this[int index] { get { return List[index]; } }
		public int Count { get { return List.Count; } }
		public void Clear() { List.Clear(); tree.RefreshRows(); }
		public IEnumerator<TreeListNode> GetEnumerator() { return List.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}
}

namespace DevExpress.XtraTreeList.Columns
{
	public class TreeListColumn : Component
	{
		private string caption;
		private bool visible;
		internal TreeList Tree;
		public string Name { get; set; }
		public string Caption { get { return caption; } set { caption = value; Tree?.RefreshRows(); } }
		public bool Visible { get { return visible; } set { visible = value; Tree?.RefreshRows(); } }
	}

	public class TreeListColumnCollection
	{
		private readonly TreeList tree;
		internal readonly List<TreeListColumn> List = new List<TreeListColumn>();
		internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }
		public TreeListColumn this[int index] { get { return List[index]; } }
		public int Count { get { return List.Count; } }
		public TreeListColumn Add()
		{
			var column = new TreeListColumn { Tree = tree };
			List.Add(column);
			tree.RefreshRows();
			return column;
		}
	}
}

namespace DevExpress.XtraTreeList.Menu
{
	public class TreeListMenu : DXPopupMenu
	{
		private readonly TreeList tree;
		public TreeListMenu(TreeList tree) { this.tree = tree; }
		public void Show(Point pt) { CreateStrip().Show(tree, pt); }
	}
}

namespace DevExpress.XtraTreeList.Localization
{
	public class TreeListLocalizer
	{
		public static TreeListLocalizer Active { get; set; } = new TreeListLocalizer();
		public virtual string Language { get { return "English"; } }
		public virtual string GetLocalizedString(TreeListStringId id) { return id.ToString(); }
	}
}
