/*
 * A parameter editor built on a two-column DataGridView, where each row pairs a read-only label
 * cell with a combo-box value cell. LoadEditorRows fills the grid from GridEditorRow objects and
 * copies each row's Tag onto the grid row. The Parameters properties read the grid back into new
 * dictionaries, keyed by label text or by a KeyTag that holds the label and the row Tag. Every
 * member reaches the grid through the lazy GridView getter, so the grid exists and sits in
 * Controls before rows are written or read. Leaving the grid with the mouse ends an open cell
 * edit, so the edited value is in the cell when the dictionaries are read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZENTANOR.Common.TypeExtends;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 用DataGridView实现Key,Value行编辑
    /// </summary>
    public class GridViewParamEditor : TUserControl
    {
        /// <summary>
        /// Backing field for GridView; stays null until that getter first runs, builds the grid and
        /// adds it to Controls.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;

        /// <summary>
        /// 初始化类GridViewParamEditor的新实例。
        /// </summary>
        public GridViewParamEditor()
        {
            // Reading GridView only forces the grid to be built and added to Controls; the local
            // is not used.
            var s = GridView;
        }

        /// <summary>
        /// 初始化类GridViewParamEditor的新实例。
        /// </summary>
        /// <param name="rows">原始数据</param>
        public GridViewParamEditor(GridEditorRow[] rows)
        {
            // LoadEditorRows also creates the grid through GridView; a null array throws when its
            // Length is read.
            LoadEditorRows(rows);
        }
        /// <summary>
        /// 获取名称列
        /// </summary>
        public DataGridViewColumn ColumnLable
        {
            get
            {
                // Looked up by the name set in the GridView getter; the collection indexer returns
                // null if that name is not found.
                return GridView.Columns["ColumnLable"];
            }
        }
        /// <summary>
        /// 获取值列
        /// </summary>
        public DataGridViewColumn ColumnValue
        {
            get
            {
                return GridView.Columns["ColumnValue"];
            }
        }


        /// <summary>
        /// 获取DataGridView控件
        /// </summary>
        public DataGridView GridView
        {
            get
            {
                // Built once per editor instance; later reads return the same grid.
                if (dataGridView1 == null)
                {
                    dataGridView1 = new System.Windows.Forms.DataGridView();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();

                    System.Windows.Forms.DataGridViewTextBoxColumn c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                    dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
                    dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                    c1.DefaultCellStyle = dataGridViewCellStyle1;
                    c1.FillWeight = 100.4367F;
                    c1.HeaderText = "名称";
                    // Every cell lookup in this class uses this name and the value column's name
                    // below; renaming either breaks those lookups.
                    c1.Name = "ColumnLable";
                    c1.ReadOnly = true;

                    // LoadEditorRows casts each cell of this column to
                    // DataGridViewComboBoxCellExtend and sets its items, AutoComplete and Numeric
                    // per row.
                    DataGridViewComboBoxColumnExtend c2 = new DataGridViewComboBoxColumnExtend();
                    c2.AutoComplete = false;
                    c2.DataSource = null;
                    c2.DisplayMember = null;
                    c2.FillWeight = 99.56332F;
                    c2.HeaderText = "值";
                    c2.Name = "ColumnValue";
                    c2.Numeric = null;
                    c2.ValueMember = null;
                    
                    this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            c1,
            c2});

                    this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
                    // Rows come only from LoadEditorRows, so the grid has no empty new-row entry
                    // that the dictionary readers would hit with a null label.
                    this.dataGridView1.AllowUserToAddRows = false;
                    this.dataGridView1.AllowUserToDeleteRows = false;
                    this.dataGridView1.AllowUserToResizeRows = false;
                    this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
                    this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
                    this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
                    this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                    this.dataGridView1.ColumnHeadersVisible = false;
                    this.dataGridView1.RowHeadersVisible = false;
                    this.dataGridView1.RowTemplate.Height = 23;
                    // EditOnEnter starts editing as soon as a cell becomes current, which is why
                    // the MouseLeave handler below has to end edits.
                    this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
                    this.dataGridView1.ColumnHeadersHeight = 23;
                    // This later assignment overrides the false set above, so the header row is
                    // shown.
                    this.dataGridView1.ColumnHeadersVisible = true;
                    this.dataGridView1.MouseLeave += new EventHandler(UserControlLoadDataDll_MouseLeave);
                    this.Controls.Add(this.dataGridView1);
                }
                return dataGridView1;
            }
        }

        /// <summary>
        /// 获取名称值对的参数字典(数值)
        /// </summary>
        public Dictionary<string, double> ParametersNumber
        {
            get
            {
                DataGridView grid = GridView;
                Dictionary<string, double> dic = new Dictionary<string, double>();
                foreach (DataGridViewRow row in grid.Rows)
                {
                    dic.Add(row.Cells["ColumnLable"].Value.ToString(), Convert.ToString(row.Cells["ColumnValue"].Value).ToDouble());
                }
                return dic;
            }
        }

        /// <summary>
        /// 获取名称值对的参数字典(数值),带标签
        /// </summary>
        public Dictionary<KeyTag, double> ParametersNumber2
        {
            get
            {
                DataGridView grid = GridView;
                Dictionary<KeyTag, double> dic = new Dictionary<KeyTag, double>();
                foreach (DataGridViewRow row in grid.Rows)
                {
                    // KeyTag does not override Equals or GetHashCode, so keys compare by
                    // reference. Two rows with the same label give two entries without throwing,
                    // and a lookup needs a KeyTag instance taken from this dictionary.
                    KeyTag key = new KeyTag(row.Cells["ColumnLable"].Value.ToString(), row.Tag);
                    dic.Add(key, Convert.ToString(row.Cells["ColumnValue"].Value).ToDouble());
                }
                return dic;
            }
        }


        /// <summary>
        /// 获取名称值对的参数字典
        /// </summary>
        public Dictionary<string, string> Parameters
        {
            get
            {
                DataGridView grid = GridView;
                Dictionary<string, string> dic = new Dictionary<string, string>();
                foreach (DataGridViewRow row in grid.Rows)
                {
                    // Keeps the raw text; Convert.ToString turns a null value cell into an empty
                    // string, and duplicate labels throw as in ParametersNumber.
                    dic.Add(row.Cells["ColumnLable"].Value.ToString(), Convert.ToString(row.Cells["ColumnValue"].Value));
                }
                return dic;
            }
        }

        /// <summary>
        /// 获取名称值对的参数字典，带标签
        /// </summary>
        public Dictionary<KeyTag, string> Parameters2
        {
            get
            {
                DataGridView grid = GridView;
                Dictionary<KeyTag, string> dic = new Dictionary<KeyTag, string>();
                foreach (DataGridViewRow row in grid.Rows)
                {
                    // Keys compare by reference as in ParametersNumber2, so repeated labels don't
                    // collide.
                    KeyTag key = new KeyTag(row.Cells["ColumnLable"].Value.ToString(), row.Tag);
                    dic.Add(key, Convert.ToString(row.Cells["ColumnValue"].Value));
                }
                return dic;
            }
        }

        /// <summary>
        /// If a cell is in edit mode when the pointer leaves the grid, this moves the current cell
        /// to the label column of the same row. That ends the edit and stores the value before the
        /// Parameters properties are read.
        /// </summary>
        private void UserControlLoadDataDll_MouseLeave(object sender, EventArgs e)
        {
            // Subscribed only on the grid built in GridView, so the sender is that grid.
            DataGridView dg = sender as DataGridView;
            if (null != dg.CurrentCell && dg.CurrentCell.IsInEditMode && dg.Rows.Count > 0 && dg.Columns.Count > 0)
            {
                dg.CurrentCell = dg.Rows[dg.CurrentCell.RowIndex].Cells[0];
            }
        }


        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="rows"></param>
        /// <returns></returns>
        public bool LoadEditorRows(params GridEditorRow[] rows)
        {
            DataGridView gridView = GridView;
            // Existing rows are cleared first, so each call replaces the whole content; a call
            // with no arguments leaves an empty grid.
            gridView.Rows.Clear();
            for (int i = 0; i < rows.Length; i++)
            {
                GridEditorRow row = rows[i];
                int index = gridView.Rows.Add();
                DataGridViewRow gridRow = gridView.Rows[index];
                // This Tag comes back out as KeyTag.Tag in ParametersNumber2 and Parameters2.
                gridRow.Tag = row.Tag;
                DataGridViewTextBoxCell c1 = (DataGridViewTextBoxCell)gridRow.Cells["ColumnLable"];
                c1.Value = row.Lable;
                c1.ToolTipText = row.Lable;

                // The cast assumes the value column's cells are DataGridViewComboBoxCellExtend; a
                // cell of another type throws InvalidCastException.
                DataGridViewComboBoxCellExtend c2 = (DataGridViewComboBoxCellExtend)gridRow.Cells["ColumnValue"];
                // Items are reset for each cell, so each row offers only its own choices.
                c2.Items.Clear();
                c2.Items.AddRange(row.Values);
                c2.Value = row.DefaultValue;
                c2.AutoComplete = false;
                c2.Numeric = row.IsNumberValue;
            }
            // Every call that completes returns true; a failure surfaces as an exception.
            return true;
        }
    }    


    /// <summary>
    /// 网格编辑行数据
    /// </summary>
    public class GridEditorRow
    {
        /// <summary>
        /// 初始化类GridEditorRow的新实例。
        /// </summary>
        public GridEditorRow()
        { 

        }

        /// <summary>
        /// 初始化类GridEditorRow的新实例。
        /// </summary>
        public GridEditorRow(string strLable, Object[] values, object defaultValue, bool isNumberValue)
        {
            Lable = strLable;
            // The array is copied into a new list, so later changes to the caller's array don't
            // reach the row; a null array makes the List constructor throw ArgumentNullException.
            this.values = new List<Object>(values);
            DefaultValue = defaultValue;
            IsNumberValue = isNumberValue;
        }

       

        /// <summary>
        /// 初始化类GridEditorRow的新实例。
        /// </summary>        
        public GridEditorRow(string strLable, Object[] values, object defaultValue, bool isNumberValue,object tag)
        {
            Lable = strLable;
            // Unlike the four-argument constructor, a null or empty array leaves the list unset
            // here, and Values creates an empty one on first read.
            if (values != null && values.Length > 0)
            {
                this.values = new List<Object>(values);
            }
            DefaultValue = defaultValue;
            IsNumberValue = isNumberValue;
            this.Tag = tag;
        }

        private string _lable;
        /// <summary>
        /// 获取或设置行标签
        /// </summary>
        public string Lable
        {
            get { return _lable; }
            set { _lable = value; }
        }

        private List<Object> values;

        /// <summary>
        /// 获取该行所有单元格的值
        /// </summary>
        public List<Object> Values
        {
            get
            {
                // Lazy creation means Values never returns null; the list returned is the row's
                // own, so adding to it changes the row.
                if (values == null)
                {
                    values = new List<object>();
                }
                return values;
            }
        }

        private object _defaultValue;
        /// <summary>
        /// 获取或设置该行的默认值
        /// </summary>
        public object DefaultValue
        {
            get { return _defaultValue; }
            set { _defaultValue = value; }
        }

        private bool _isNumberValue;

        /// <summary>
        /// 获取或设置该行是否为数字
        /// </summary>
        public bool IsNumberValue
        {
            get { return _isNumberValue; }
            set { _isNumberValue = value; }
        }

        private object _tag;
        /// <summary>
        /// 获取或设置自定义数据
        /// </summary>
        public object Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }
    }

    /// <summary>
    /// 键和标签
    /// </summary>
    public class KeyTag
    {
        /// <summary>
        /// 初始化类KeyTag的新实例。
        /// </summary>
        /// <param name="key">键</param>
        /// <param name="tag">关联标签</param>
        public KeyTag(string key,object tag)
        {
            // Key and Tag have private setters and are set only here, so a KeyTag does not change
            // after construction.
            this.Key = key;
            this.Tag = tag;
        }

        /// <summary>
        /// 获取键
        /// </summary>
        public string Key { get; private set; }

        /// <summary>
        /// 获取关联标签
        /// </summary>
        public object Tag { get; private set; } 
    }
}
