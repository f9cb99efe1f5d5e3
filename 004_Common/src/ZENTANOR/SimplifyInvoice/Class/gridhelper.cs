/*
 * Gives DevExpress WinForms grids, layout items and tree lists a fixed look, and moves banded-grid
 * cell data to and from the clipboard as text. GridHelper.SetStyle applies one centered,
 * non-groupable, non-sortable style to a GridView. The private copy and paste methods share one
 * text format: cells in a row are joined by tab characters and rows are joined by carriage
 * returns. Most layout subclasses report a 2-pixel Padding and Spacing unless their IsUseSystemSet
 * flag is turned on. The tree list subclass sets its look in the constructor and its behavior in a
 * separate call, and a localizer gives Chinese captions for message box buttons and a few editor
 * strings.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using DevExpress.Utils.Menu;
using Microsoft.Win32;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// Only SetStyle is static; the copy and paste routines are private instance methods, so they
    /// need a GridHelper object and cannot be reached from outside the class.
    /// </summary>
    public class GridHelper
    {
        #region configgv
        /// <summary>
        /// 配置Grid，显示与功能全部集成
        /// </summary>
        public static void SetStyle(GridView gv)
        {
            // Fixed sizes in pixels: data rows and group rows are 35 tall, the header panel is 24
            // tall and the row indicator is 12 wide.
            gv.RowHeight = 35;
            gv.OptionsView.ShowFooter = false;
            gv.ColumnPanelRowHeight = 24;
            gv.GroupRowHeight = 35;
            gv.IndicatorWidth = 12;
            // Selection is single and by row, so GetSelectedRows on a view styled here normally
            // yields just the focused row.
            gv.OptionsSelection.MultiSelect = false;
            gv.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;


            gv.OptionsSelection.InvertSelection = false;
            gv.OptionsSelection.EnableAppearanceFocusedCell = false;   // ReadOnlyTest
            gv.OptionsView.ShowGroupPanel = false;
            gv.OptionsMenu.EnableColumnMenu = false;

            //交替底色
            gv.OptionsView.EnableAppearanceEvenRow = true;
            gv.OptionsView.EnableAppearanceOddRow = true;
            gv.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DefaultBoolean.True;
            gv.OptionsSelection.EnableAppearanceFocusedCell = false;   // ReadOnlyTest
            gv.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;    // ReadOnlyTest

        
            gv.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            gv.OptionsView.ShowHorizontalLines = DefaultBoolean.False;

            // These settings switch off the even/odd row colouring that was enabled a few lines
            // above. The later assignment wins, so rows end up with no alternating background.
            gv.OptionsView.EnableAppearanceEvenRow = false;     // ReadOnlyTest
            gv.OptionsView.EnableAppearanceOddRow = false;      // ReadOnlyTest
            gv.OptionsBehavior.Editable = false;
            gv.OptionsBehavior.ReadOnly = true;

            //不允许Group
            gv.OptionsBehavior.Editable = true;
            gv.OptionsView.ShowGroupPanel = false;
            gv.OptionsCustomization.AllowFilter = false;
            gv.OptionsCustomization.AllowGroup = false;
            // Column reordering by drag is the only customization left on; filtering, grouping and
            // sorting are all turned off.
            gv.OptionsCustomization.AllowColumnMoving = true;
            gv.OptionsCustomization.AllowSort = false;

            //headercaption 居中
            gv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gv.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            gv.Appearance.HeaderPanel.TextOptions.VAlignment = VertAlignment.Center;
            // Cell text is centered in the same way as the header captions.
            gv.Appearance.Row.TextOptions.HAlignment = HorzAlignment.Center;
            gv.Appearance.Row.TextOptions.VAlignment = VertAlignment.Center;
            gv.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

        }
        #endregion
        #region 复制粘贴Grid

        /// <summary>
        /// 往剪切板添加数据
        /// </summary>
        private void Bandedview_CopyRow(BandedGridView grid)
        {
            // Builds one text block from the selected rows and throws when nothing is selected.
            // Within a row, the selected cells of that row are joined by tab characters. Rows are
            // joined by a single carriage return (Keys.Return is 13), with no separator after the
            // last row.
            int[] selectrows = grid.GetSelectedRows();
            if (selectrows == null || selectrows.Length == 0)
                throw new Exception("请选择要复制的行");

            GridColumn[] selectcolumns = null;
            // The clipboard is emptied first, and the new text is only placed on it after every
            // row has been read.
            Clipboard.Clear();
            StringBuilder sb = new StringBuilder();
            int i = 0;
            for (int k = 0; k < selectrows.Length; k++)
            {
                i = selectrows[k];
                selectcolumns = grid.GetSelectedCells(i);

                foreach (GridColumn col in selectcolumns)
                {
                    // A null cell value appends nothing, so it leaves an empty field between two
                    // tab characters.
                    sb.Append(grid.GetRowCellValue(i, col));

                    // The tab separator is skipped for the last selected column, found by
                    // reference comparison. For example, columns A, B and C holding 1, 2 and 3
                    // give "1\t2\t3".
                    if (col != selectcolumns[selectcolumns.Length - 1])
                    {
                        sb.Append(Convert.ToChar(Keys.Tab));//TAB隔开
                    }
                }
                // The row break is skipped when the handle equals the last selected handle. For
                // example, selected rows 4 and 7 produce "row4 cells\rrow7 cells".
                if (i != selectrows[selectrows.Length - 1])
                {
                    sb.Append(Convert.ToChar(Keys.Return));//换行           
                }
            }
            Clipboard.SetText(sb.ToString());

        }

        /// <summary>
        /// 粘贴一列
        /// </summary>
        private void Bandedview_PasteColumn(BandedGridView grid, int rowhandle, int targetcolumn, string targetcolumnfieldname)
        {
            // Trailing line feeds and then trailing carriage returns are trimmed, and the text is
            // split only on '\r'. CRLF text such as "5\r\n6\r\n" becomes the rows "5" and "\n6",
            // so every row after the first keeps a leading line feed.
            string[] rows = Clipboard.GetText().TrimEnd('\n').TrimEnd('\r').Split(Convert.ToChar(Keys.Return)); //将复制内容按行存入数组
            string[] cells = new string[1];
            if (rows == null || rows.Length == 0)
                throw new Exception("服务器忙，请稍后再试!!");
            // targetcolumn is compared with the number of clipboard lines, so it is the count of
            // grid rows to fill. Rows rowhandle through rowhandle + count - 1 are written.
            if (targetcolumn != rows.Length)
                throw new Exception("这两列数量不等\n\n目标列行数: " + targetcolumn + "\n来源列行数:" + rows.Length);
            decimal cell = 0.0M;

            for (int i = 0; i < rows.Length; i++)
            {
                // Only the first tab-separated cell of each line is used; any further cells on the
                // line are ignored.
                cells = rows[i].Split(Convert.ToChar(Keys.Tab)); //将复制的行再按列存入数组

                if (!string.IsNullOrEmpty(cells[0]))
                {
                    // A failed parse leaves cell at 0, so unreadable text is treated like zero,
                    // and negative values are also clamped to 0.
                    decimal.TryParse(cells[0], out cell);
                    if (cell < 0)
                    {
                        cell = 0;
                      
                    }
                    // Discount values are read as percentages. A 0 (including negatives and
                    // unparsable text already turned into 0) becomes 100, and anything above 100
                    // is capped at 100. A fraction up to 1 is scaled, so 0.85 becomes 85 and 1
                    // becomes 100. Values above 1 and up to 100 pass unchanged.
                    if (targetcolumnfieldname == "OrderDiscount")
                    {

                        if (cell == 0)
                        {
                            cell = 100;
                        }
                        if (cell > 100)
                        {
                            cell = 100;
                        }
                        if (cell > 0 && cell <= 1)
                        {
                            cell = cell * 100;
                        }
                    }
                    // Writes a decimal by field name. An empty first cell writes the int 0
                    // instead, so the boxed value type differs between the two branches.
                    grid.SetRowCellValue(rowhandle + i, targetcolumnfieldname, cell);
                }
                else
                {
                    grid.SetRowCellValue(rowhandle + i, targetcolumnfieldname, 0);
                }

            }
        }    // end PasteColumn

        /// <summary>
        /// 粘贴数据
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="columns">需要粘贴的column字段数组</param>
        private void NewPasteData(BandedGridView grid, string[] columns)
        {
            // Uses the same trimming and carriage-return split as the single-column paste, so
            // lines after the first start with a line feed when the text is CRLF.
            string[] rows = Clipboard.GetText().TrimEnd('\n').TrimEnd('\r').Split(Convert.ToChar(Keys.Return)); //将复制内容按行存入数组
            string[] cells = new string[1];
            if (rows == null || rows.Length == 0)
                throw new Exception("服务器忙，请稍后再试!!");
            // Only the first line's tab-separated cell count is compared with columns.Length.
            // Position j in a line maps to the grid field named columns[j].
            if (columns.Length != rows[0].Split(Convert.ToChar(Keys.Tab)).Length)
            { throw new Exception("目标列数:" + columns.Length + "\n来源列数:" + rows[0].Split(Convert.ToChar(Keys.Tab)).Length); }
            int IntValue;
            decimal DecimalValue = 0.0M;
            int rowhandle;
            for (int i = 0; i < rows.Length; i++) //i是每一行
            {
                // Each clipboard line appends one row. UpdateCurrentRow commits the new row, and
                // RowCount - 1 is then taken as its handle, so the fill relies on the committed
                // row being the last row shown.
                grid.AddNewRow();
                //遍历-下一行填写数据
               grid.UpdateCurrentRow();
                rowhandle = grid.RowCount - 1;
                cells = rows[i].Split(Convert.ToChar(Keys.Tab)); //将复制内容按列存入数组
                for (int j = 0; j < cells.Length; j++) //j是每一列
                {
                    // Each cell is tried as an int, then as a decimal, and otherwise stored as
                    // text. For example, "12" is stored as int 12, "12.5" as decimal 12.5 and
                    // "abc" as the string.
                    if (int.TryParse(cells[j], out IntValue))
                    {
                        grid.SetRowCellValue(rowhandle, grid.Columns[columns[j]], IntValue);
                    }
                    else if (decimal.TryParse(cells[j], out DecimalValue))
                    {
                        grid.SetRowCellValue(rowhandle, grid.Columns[columns[j]], DecimalValue);
                    }
                    else
                    {
                        // Trim('\n') removes the leading line feed left by splitting CRLF text on
                        // '\r'. Numeric cells do not need this, because default number parsing
                        // accepts leading white space.
                        grid.SetRowCellValue(rowhandle, grid.Columns[columns[j]], cells[j].Trim('\n'));
                    }
                }
            }
        }

        #endregion
    }

    #region 组件

    /// <summary>
    /// PopupContainerEdit
    /// </summary>
    public class PopupContainerEditEx : PopupContainerEdit
    {
        public PopupContainerEditEx()
        {
        }
    }

    /// <summary>
    /// PopupContainerControl
    /// </summary>
    public class PopupContainerControlEx : PopupContainerControl
    {
        public PopupContainerControlEx()
        {
          
        }
    }

    /// <summary>
    /// BarDockControlEx
    /// </summary>
    public class BarDockControlEx : BarDockControl
    {
        public BarDockControlEx()
        {
          
        }
    }


    /// <summary>
    /// layoutcontrol
    /// </summary>
    public class LayoutControlEx : LayoutControl
    {
        public LayoutControlEx()
        {
            // Turns off run-time layout customization for end users.
            AllowCustomization = false;
        }
    }


    /// <summary>
    /// LayoutControlGroupEx
    /// </summary>
    public class LayoutControlGroupEx : LayoutControlGroup
    {
        public LayoutControlGroupEx()
        {
        
            // The flag starts false here, but the Padding and Spacing overrides of this group
            // ignore it.
            IsUseSystemSet = false;
        }

        private bool _isusesystemset;
        [Browsable(true)]
        [DefaultValue(true)]
        public bool IsUseSystemSet
        {
            get { return _isusesystemset; }
            set { _isusesystemset = value; }
        }

        public override DevExpress.XtraLayout.Utils.Padding Padding
        {
            get
            {
                // Always reports a padding of 2 on every side. The setter still hands values to
                // the base, so a set value is stored but never returned by this getter.
                return new DevExpress.XtraLayout.Utils.Padding(2);
            }
            set
            {
                base.Padding = value;
            }
        }

        public override DevExpress.XtraLayout.Utils.Padding Spacing
        {
            get
            {
                // Spacing behaves like Padding: it always reads as 2, while set values go to the
                // base.
                return new DevExpress.XtraLayout.Utils.Padding(2);
            }
            set
            {
                base.Spacing = value;
            }
        }
    }

    /// <summary>
    /// LayoutControlItemEx
    /// </summary>
    public class LayoutControlItemEx : LayoutControlItem
    {
        public LayoutControlItemEx()
        {
        
            // Starting false means Padding and Spacing report 2 until IsUseSystemSet is set true.
            // [DefaultValue(true)] only tells the designer which value it treats as the default.
            IsUseSystemSet = false;
        }

        private bool _isusesystemset;
        [Browsable(true)]
        [DefaultValue(true)]
        public bool IsUseSystemSet
        {
            get { return _isusesystemset; }
            set { _isusesystemset = value; }
        }

        public override DevExpress.XtraLayout.Utils.Padding Padding
        {
            get
            {
                // While the flag is false, the value stored by the setter is kept but hidden;
                // setting the flag true exposes base.Padding.
                if (!IsUseSystemSet)
                {
                    return new DevExpress.XtraLayout.Utils.Padding(2);
                }
                return base.Padding;
            }
            set
            {
                base.Padding = value;
            }
        }

        public override DevExpress.XtraLayout.Utils.Padding Spacing
        {
            get
            {
                if (!IsUseSystemSet)
                {
                    return new DevExpress.XtraLayout.Utils.Padding(2);
                }
                return base.Spacing;
            }
            set
            {
                base.Spacing = value;
            }
        }
    }

    /// <summary>
    /// A tabbed group with the same flag-controlled 2-pixel Padding and Spacing as
    /// LayoutControlItemEx; its constructor also sets the flag to false.
    /// </summary>
    public class TabbedControlGroupEx : TabbedControlGroup
    {
        public TabbedControlGroupEx()
        {
           
            IsUseSystemSet = false;
        }
        private bool _isusesystemset;
        [Browsable(true)]
        [DefaultValue(true)]
        public bool IsUseSystemSet
        {
            get { return _isusesystemset; }
            set { _isusesystemset = value; }
        }

        public override DevExpress.XtraLayout.Utils.Padding Padding
        {
            get
            {
                if (!IsUseSystemSet)
                {
                    return new DevExpress.XtraLayout.Utils.Padding(2);
                }
                return base.Padding;
            }
            set
            {
                base.Padding = value;
            }
        }

        public override DevExpress.XtraLayout.Utils.Padding Spacing
        {
            get
            {
                if (!IsUseSystemSet)
                {
                    return new DevExpress.XtraLayout.Utils.Padding(2);
                }
                return base.Spacing;
            }
            set
            {
                base.Spacing = value;
            }
        }
    }

    /// <summary>
    /// SplitterItemEx
    /// </summary>
    public class SplitterItemEx : SplitterItem
    {
        /// <summary>
        /// The constructor leaves the flag at its field default of false, so Spacing reports 2
        /// until the flag is set true. Padding is not overridden in this class.
        /// </summary>
        public SplitterItemEx()
        {
        
           
        }

        private bool _isusesystemset;
        [Browsable(true)]
        [DefaultValue(true)]
        public bool IsUseSystemSet
        {
            get { return _isusesystemset; }
            set { _isusesystemset = value; }
        }

        public override DevExpress.XtraLayout.Utils.Padding Spacing
        {
            get
            {
                if (!IsUseSystemSet)
                {
                    return new DevExpress.XtraLayout.Utils.Padding(2);
                }
                return base.Spacing;
            }
            set
            {
                base.Spacing = value;
            }
        }
    }

    /// <summary>
    /// DXMenuItemEx
    /// </summary>
    public class DXMenuItemEx : DXMenuItem
    {
        /// <summary>
        /// Each constructor form passes its arguments straight to the matching DXMenuItem
        /// constructor with no added behavior.
        /// </summary>
        public DXMenuItemEx()
            : base()
        {
        }

        public DXMenuItemEx(string caption)
            : base(caption)
        {
        }

        public DXMenuItemEx(string caption, DXMenuItemPriority priority)
            : base(caption, priority)
        {
        }

        public DXMenuItemEx(string caption, System.EventHandler click)
            : base(caption, click)
        {
        }

        public DXMenuItemEx(string caption, System.EventHandler click, DXMenuItemPriority priority)
            : base(caption, click, priority)
        {
        }

        public DXMenuItemEx(string caption, System.EventHandler click, System.Drawing.Image image)
            : base(caption, click, image)
        {
        }
        public DXMenuItemEx(string caption, System.EventHandler click, System.Drawing.Image image, System.Drawing.Image imageDisabled)
            : base(caption, click, image, imageDisabled)
        {
        }
        public DXMenuItemEx(string caption, System.EventHandler click, System.Drawing.Image image, System.Drawing.Image imageDisabled, System.Drawing.Image largeImage, System.Drawing.Image largeImageDisabled)
            : base(caption, click, image, imageDisabled, largeImage, largeImageDisabled)
        {
        }
        public DXMenuItemEx(string caption, System.EventHandler click, System.Drawing.Image image, System.Drawing.Image imageDisabled, System.Drawing.Image largeImage, System.Drawing.Image largeImageDisabled, DXMenuItemPriority priority)
            : base(caption, click, image, imageDisabled, largeImage, largeImageDisabled, priority)
        {
        }
    }

    /// <summary>
    /// PanelControl
    /// </summary>
    public class PanelControlEx : PanelControl
    {
        public PanelControlEx()
        {
        }
    }

    /// <summary>
    /// treelist
    /// </summary>
    public class TreeListEx:TreeList
    {
        /// <summary>
        /// The constructor only sets the look. It stops following the default look and feel and
        /// gives the focused row a fixed blue-grey background with black text. Behavior and view
        /// options wait for SetTreeListProperty.
        /// </summary>
        public TreeListEx()
        {
            LookAndFeel.UseDefaultLookAndFeel = false;
            LookAndFeel.UseWindowsXPTheme = false;
            LookAndFeel.SkinMaskColor = Color.FromArgb(255, 255, 255);
            var tree = this;
            tree.Appearance.FocusedRow.BackColor = Color.FromArgb(191, 205, 219);
            tree.Appearance.FocusedRow.ForeColor = Color.Black;

        }
        /// <summary>
        /// Makes the tree non-editable and hides column headers, the indicator and grid lines. It
        /// uses full-row focus, while printed output keeps horizontal and vertical lines. The
        /// constructor does not apply these settings, so this must be called separately.
        /// </summary>
        public void SetTreeListProperty()
        {
            var tree = this;
            tree.OptionsView.ShowColumns = false;

            tree.OptionsBehavior.AutoChangeParent = false;
            tree.OptionsBehavior.AutoNodeHeight = false;
            tree.OptionsBehavior.AutoSelectAllInEditor = false;
            tree.OptionsBehavior.CloseEditorOnLostFocus = false;
            tree.OptionsBehavior.Editable = false;
            tree.OptionsBehavior.KeepSelectedOnClick = false;
            tree.OptionsBehavior.ResizeNodes = false;
            tree.OptionsBehavior.SmartMouseHover = false;

            //禁用末端菜单
            tree.OptionsMenu.EnableFooterMenu = false;
            //开启打印
            tree.OptionsPrint.PrintHorzLines = true;
            tree.OptionsPrint.PrintVertLines = true ;
            tree.OptionsPrint.UsePrintStyles = true ;

            // Right-clicking selects the node under the mouse, so a context menu opened there acts
            // on that node.
            tree.OptionsSelection.SelectNodesOnRightClick = true;
            tree.OptionsSelection.EnableAppearanceFocusedCell = false;

            tree.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFullFocus;
            tree.OptionsView.ShowHorzLines = false;
            tree.OptionsView.ShowIndicator = false;
            tree.OptionsView.ShowVertLines = false;
         

        }
    }

    /// <summary>
    /// treelistcolumn
    /// </summary>
    public class TreeListColumnEx:TreeListColumn
    {
        public TreeListColumnEx()
        {

        }
    }
    #endregion

    /// <summary>
    /// TSZ相关的特殊组件都在这
    /// </summary>
    public class ZentanorTextEditEx:TextEdit,IZentanorSkin
    {
       public void LoadSkin(ZentanorSkins zentanorSkin)
        {
     
        }
        public ZentanorTextEditEx()
        {


        }
    }

    /// <summary>
    /// Supplies Chinese text for the XtraMessageBox buttons, the date editor's clear command and
    /// the generic OK string. Every other id falls back to the base localizer's text.
    /// </summary>
    public class XtraDevControlCHS : DevExpress.XtraEditors.Controls.Localizer
    {
        public override string GetLocalizedString(DevExpress.XtraEditors.Controls.StringId id)
        {
            switch (id)
            {
                case DevExpress.XtraEditors.Controls.StringId.XtraMessageBoxOkButtonText:
                    return "确定";
                case DevExpress.XtraEditors.Controls.StringId.XtraMessageBoxCancelButtonText:
                    return "取消";
                case DevExpress.XtraEditors.Controls.StringId.XtraMessageBoxYesButtonText:
                    // The & before a letter marks it as the keyboard mnemonic, so that button can
                    // be chosen with Alt plus the letter.
                    return "是(&Y)";
                case DevExpress.XtraEditors.Controls.StringId.XtraMessageBoxNoButtonText:
                    return "否(&N)";
                case DevExpress.XtraEditors.Controls.StringId.XtraMessageBoxAbortButtonText:
                    return "终止(&A)";
                case DevExpress.XtraEditors.Controls.StringId.XtraMessageBoxRetryButtonText:
                    return "重试(&R)";
                case DevExpress.XtraEditors.Controls.StringId.XtraMessageBoxIgnoreButtonText:
                    return "忽略(&I)";
                case DevExpress.XtraEditors.Controls.StringId.DateEditClear:
                    return "清除";
                case DevExpress.XtraEditors.Controls.StringId.OK:
                    return "确定";
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }
}
