// DevExpress 的替身（stand-in）：DevExpress.XtraGrid 的视图、列与本地化（无网格控件，视图只保存行数据）（DevExpress 无法取得）
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Localization
{
	public class GridLocalizer
	{
		public static GridLocalizer Active { get; set; } = new GridLocalizer();
		public virtual string Language { get { return "English"; } }
		public virtual string GetLocalizedString(GridStringId id) { return id.ToString(); }
	}
}

namespace DevExpress.XtraGrid.Columns
{
	public class GridColumn : Component
	{
		internal string FieldName;
	}
}

namespace DevExpress.XtraGrid.Views.Base
{
	public enum ShowFilterPanelMode { Never = 2 }
}

namespace DevExpress.XtraGrid.Views.Grid
{
	public enum DrawFocusRectStyle { CellFocus = 1 }
	public enum GridMultiSelectMode { RowSelect }

	public class GridOptionsBehavior
	{
		public bool Editable { get; set; } = true;
		public bool ReadOnly { get; set; }
	}

	public class GridOptionsCustomization
	{
		public bool AllowFilter { get; set; } = true;
		public bool AllowGroup { get; set; } = true;
		public bool AllowColumnMoving { get; set; } = true;
		public bool AllowSort { get; set; } = true;
	}

	public class GridOptionsMenu
	{
		public bool EnableColumnMenu { get; set; } = true;
	}

	public class GridOptionsSelection
	{
		public bool MultiSelect { get; set; }
		public GridMultiSelectMode MultiSelectMode { get; set; }
		public bool InvertSelection { get; set; }
		public bool EnableAppearanceFocusedCell { get; set; } = true;
		public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; } = DefaultBoolean.False;
	}

	public class GridOptionsView
	{
		public bool ShowFooter { get; set; }
		public bool ShowGroupPanel { get; set; } = true;
		public bool EnableAppearanceEvenRow { get; set; }
		public bool EnableAppearanceOddRow { get; set; }
		public DefaultBoolean ShowVerticalLines { get; set; }
		public DefaultBoolean ShowHorizontalLines { get; set; }
		public Base.ShowFilterPanelMode ShowFilterPanelMode { get; set; }
	}

	public class GridViewAppearances
	{
		public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
		public AppearanceObject Row { get; } = new AppearanceObject();
	}

	public class GridView : Component
	{
		public int RowHeight { get; set; }
		public int ColumnPanelRowHeight { get; set; }
		public int GroupRowHeight { get; set; }
		public int IndicatorWidth { get; set; }
		public DrawFocusRectStyle FocusRectStyle { get; set; }
		public GridOptionsView OptionsView { get; } = new GridOptionsView();
		public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
		public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
		public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
		public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
		public GridViewAppearances Appearance { get; } = new GridViewAppearances();
	}
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
	public class GridColumnCollection
	{
		private readonly Dictionary<string, GridColumn> columns = new Dictionary<string, GridColumn>();
		public GridColumn this[string fieldName]
		{
			get
			{
				if (!columns.TryGetValue(fieldName, out var c)) columns[fieldName] = c = new GridColumn { FieldName = fieldName };
				return c;
			}
		}
	}

	public class BandedGridView : Grid.GridView
	{
		private readonly List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
		public GridColumnCollection Columns { get; } = new GridColumnCollection();
		public int RowCount { get { return rows.Count; } }
		public int[] GetSelectedRows() { return new int[0]; }
		public GridColumn[] GetSelectedCells(int rowHandle) { return new GridColumn[0]; }
		public object GetRowCellValue(int rowHandle, GridColumn column)
		{
			return rowHandle >= 0 && rowHandle < rows.Count && rows[rowHandle].TryGetValue(column.FieldName, out var v) ? v : null;
		}
		public void SetRowCellValue(int rowHandle, string fieldName, object value)
		{
			if (rowHandle >= 0 && rowHandle < rows.Count) rows[rowHandle][fieldName] = value;
		}
		public void SetRowCellValue(int rowHandle, GridColumn column, object value) { SetRowCellValue(rowHandle, column.FieldName, value); }
		public void AddNewRow() { rows.Add(new Dictionary<string, object>()); }
		public void UpdateCurrentRow() { }
	}
}
