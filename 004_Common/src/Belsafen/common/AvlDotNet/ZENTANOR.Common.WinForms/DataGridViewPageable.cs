/*
 * Pages rows from a DataTable or a list of DataBindRow objects into either a DataGridView or, in
 * thumbnail mode, a ListView. InitGridView builds the grid columns from GridColumnInfo
 * definitions, optionally with a leading order-number column, and resets the pager. Rebind raises
 * NeedDataSource to collect data, then LoadGridDataHelper wraps it in a PagedDataSource, rebuilds
 * the page combo, sets the navigation buttons and fills the visible view, raising DataBinding for
 * each row. The buttons and both combo boxes route back into Rebind, and the current page is kept
 * only as the page combo's selected key. The isCboSelecteIndexChangedEffective flag mutes the
 * combo handlers while code refills those combos, so refilling them does not start another Rebind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Data.Common;
using ZENTANOR.Common.Shared;
using System.Collections;


namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    ///  DataGridView分页控件，需要调用Rebind方法才能开始进行数据绑定。<br>
    ///  可以使用NeedDataSource事件或是调用Rebind(object transferData)方法将数据传入分页控件。<br>
    ///  若要自定义绑定数据的显示，可以处理DataBinding事件。<br>
    ///  <br>
    /// <example>
    ///  示例：
    ///  <code>
    ///  DataGridViewPageable pageableGridView;<br></br>
    ///  void Initial(){<br></br>
    ///      GridColumnInfo[] infos = new GridColumnInfo[2];<br></br>
    ///      // 注意列名和数据源的列名要一致<br></br>
    ///      infos[0] = new GridColumnInfo("南京", "Nanjing", 200);<br></br>
    ///      infos[1] = new GridColumnInfo("上海", "Shanghai", 300);<br></br>
    ///      // 初始化标题<br></br>
    ///      pageableGridView.InitGridView(infos); <br></br>
    ///      // 进行数据绑定时激发 <br></br>
    ///      pageableGridView.NeedDataSource += new EventHandler&lt;NeedDataSourceEventArgs&gt;(pageableGridView_NeedDataSource);<br></br>
    ///  }<br></br>
    ///  <br></br>
    ///  void pageableGridView_NeedDataSource(object sender, NeedDataSourceEventArgs e){<br></br>
    ///      // 填入数据源<br></br>
    ///      e.DataSource = TransferData as DataTable;<br></br>
    ///  }<br></br>
    /// </code>
    /// </example>
    /// <br></br>
    /// </summary>
    public partial class DataGridViewPageable : UserControl
    {
        /// <summary>
        /// Created on first use by PagedDataSourceObject and kept across rebinds; it holds the
        /// current source, page size and page index.
        /// </summary>
        private PagedDataSource _PagedDataSourceObject; // 分页数据对象
        /// <summary>
        /// Stored by InitGridView and read by GridView_Xml; InitGridView validates the array before
        /// it is stored.
        /// </summary>
        private GridColumnInfo[] _ColInfos; // 列定义
        /// <summary>
        /// Set by Rebind(object) before NeedDataSource is raised, so handlers can read it; the
        /// IsThumbView setter passes it back in when the view mode changes.
        /// </summary>
        private Object _TransferData;   // 传输数据
        private bool _IsThumbView = false;// 是否是缩略图模式
        /// <summary>
        /// Read only by GridView_Xml and LoadGridDataHelper, so a change takes effect for columns
        /// at the next InitGridView call.
        /// </summary>
        private bool _AutoDataOrderColumn = false;//是否自动添加序号

        /// <summary>
        /// 传输的数据
        /// </summary>
        public Object TransferData
        {
            get { return _TransferData; }
            set { _TransferData = value; }
        }

        /// <summary>
        /// DataGridViewPageable构造函数
        /// </summary>
        public DataGridViewPageable()
        {
            // Must run first, because every following line uses controls that the designer code
            // creates.
            InitializeComponent(); // 执行界面设计器代码
            // Lets page and page-size combo changes trigger Rebind from the start.
            isCboSelecteIndexChangedEffective = true; // 使下拉控件更改相应
            this.PageSizeComboBox.Width = 160;
            // The order column is on by default; GridView_Xml reads this when InitGridView builds
            // the columns.
            AutoDataOrderColumn = true;
            GridView.AllowUserToAddRows = false;
            GridView.AllowUserToDeleteRows = false;
            // Starts in grid mode, which matches the default IsThumbView value of false.
            GridView.Visible = true;
            ListView.Visible = false;
        }

        /// <summary>
        /// 初始化表格。<br></br>
        /// 若要进行分组，应当手工添加相应的带分组的列。
        /// </summary>
        /// <param name="colInfos">列信息定义</param>
        public void InitGridView(GridColumnInfo[] colInfos)
        {
            // Passes null for both handlers, and a null handler leaves any handler already
            // attached in place.
            InitGridView(colInfos, null, null);
        }

        /// <summary>
        /// 初始化表格。<br></br>
        /// 若要进行分组，应当手工添加相应的带分组的列。
        /// </summary>
        /// <param name="colInfos">列信息定义</param>
        /// <param name="needDataSource">需要进行数据绑定时激发</param>
        public void InitGridView(GridColumnInfo[] colInfos, EventHandler<NeedDataSourceEventArgs> needDataSource)
        {
            // Passes null for the binding handler, so an existing DataBinding handler is kept.
            InitGridView(colInfos, needDataSource, null);
        }

        /// <summary>
        /// 初始化表格。<br></br>
        /// 若要进行分组，应当手工添加相应的带分组的列。
        /// </summary>
        /// <param name="colInfos">列信息定义</param>
        /// <param name="needDataSource">需要进行数据绑定时激发</param>
        /// <param name="dataBinding">进行数据绑定时激发</param>
        public void InitGridView(GridColumnInfo[] colInfos, EventHandler<NeedDataSourceEventArgs> needDataSource, EventHandler<DataBindingEventArgs> dataBinding)
        {
            // Validation throws before any field changes, so rejected input leaves the previous
            // columns and handlers as they were.
            ParameterVildation(colInfos);

            _ColInfos = colInfos;

            // Assigning to the backing delegate replaces every handler added earlier through the
            // NeedDataSource event; it does not add another one.
            if (null != needDataSource)
            {
                this._NeedDataSource = needDataSource;
            }

            if (null != dataBinding)
            {
                // Replaces, rather than adds to, any DataBinding handlers attached before.
                this._DataBinding = dataBinding;
            }

            // Rebuilds the columns and clears the pager, but does not fetch data; Rebind must be
            // called afterwards.
            GridView_Xml();
        }

        /// <summary>
        /// 获取或设置当前缩略图模式是启用或禁用。
        /// </summary>
        public bool IsThumbView
        {
            get { return _IsThumbView; }
            set
            {
                // The old value is kept so data is fetched again only when the mode actually
                // changes; setting the same value only reapplies visibility.
                bool _oldvalue = _IsThumbView;
                _IsThumbView = value;
                GridView.Visible = !value;
                ListView.Visible = value;

                // Rebinds with the stored TransferData, so the NeedDataSource handler sees the
                // same data and can fill it for the new mode, because the args carry IsThumbView.
                if (_oldvalue != _IsThumbView) Rebind(TransferData);
            }
        }

        #region 参数监测

        /// <summary>
        /// 参数监测
        /// </summary>
        /// <param name="parameter"></param>
        private void ParameterVildation(object parameter)
        {
            // Null is rejected first; after that, an object that is not an array passes without
            // further checks.
            if (null == parameter)
            {
                throw (new ArgumentNullException("parameter \"colInfos\" cannot be null"));
            }

            // An array is rejected when it is empty or when any element is null, so each column
            // definition reaching GridView_Xml is non-null.
            if (parameter is Array)
            {
                Array _o = parameter as Array;

                if ((parameter as Array).Length <= 0)
                {
                    throw new ArgumentNullException("parameter \"colInfos\" cannot be null");
                }

                foreach (object _item in _o)
                {
                    if (null == _item)
                    {

                        throw new ArgumentNullException("parameter \"colInfos\" cannot be null");
                    }

                }
            }
        }

        #endregion

        /// <summary>
        /// 获取或设置当前是否自动添加序号列。
        /// </summary>
        public bool AutoDataOrderColumn
        {
            get { return _AutoDataOrderColumn; }
            set { _AutoDataOrderColumn = value; }
        }

        #region 初始化表格

        /// <summary>
        /// 初始化表格
        /// </summary>
        private void GridView_Xml()
        {
            // Each GridView access also copies this control's Name onto the grid.
            DataGridView view = GridView;

            // Clearing columns also drops any columns added by hand, so grouped columns must be
            // added after InitGridView.
            view.Columns.Clear();
            view.Rows.Clear();

            List<GridColumnInfo> _ColInfoList = new List<GridColumnInfo>();

            // Created in every case, but added to the list only when the order column is enabled.
            GridColumnInfo _ColInfo = new GridColumnInfo();

            if (this.AutoDataOrderColumn)
            {
                // LoadGridDataHelper matches this exact name to skip the order column when reading
                // DataRow values, so both places must change together.
                _ColInfo.ColName = "colOrder";
                _ColInfo.ColumnType = ColumnTypes.Text;
                _ColInfo.HeaderText = "序号";
                _ColInfo.ReadOnly = true;
                _ColInfo.Width = 40;
                _ColInfoList.Add(_ColInfo);
            }

            // User columns come after the order column, so with the order column on, grid cell 0
            // holds the running number.
            _ColInfoList.AddRange(this._ColInfos);

            foreach (GridColumnInfo col in _ColInfoList)
            {
                // Null entries are skipped here as well.
                if (null == col)
                {
                    continue;
                }

                DataGridViewColumn _tempcol = null;

                switch (col.ColumnType)
                {
                    case ColumnTypes.Text:
                        _tempcol = new DataGridViewTextBoxColumn();
                        break;
                    case ColumnTypes.List:
                        // Combo columns take their choices from ListValues, each added as a
                        // KeyValueEntity item.
                        _tempcol = new DataGridViewComboBoxColumn();
                        DataGridViewComboBoxColumn _c = _tempcol as DataGridViewComboBoxColumn;
                        foreach (KeyValueEntity _a in col.ListValues)
                        {
                            _c.Items.Add(_a);
                        }
                        break;
                    case ColumnTypes.Image:
                        _tempcol = new DataGridViewImageColumn();
                        break;
                    case ColumnTypes.Check:
                        _tempcol = new DataGridViewCheckBoxColumn();
                        break;
                    case ColumnTypes.Link:
                        _tempcol = new DataGridViewLinkColumn();
                        (_tempcol as DataGridViewLinkColumn).Text = col.LinkText;
                        break;
                    default:
                        break;
                }

                _tempcol.Name = col.ColName;
                _tempcol.HeaderText = col.HeaderText;
                // Keeps the width at least 1; for example, a defined width of 0 or -5 becomes 1.
                _tempcol.Width = Math.Max(1, col.Width);
                _tempcol.ReadOnly = col.ReadOnly;
                // DataPropertyName is set only when a mapped name is given; the DataRow binding
                // path reads each cell through this name.
                if (!String.IsNullOrEmpty(col.MapColName))
                {
                    _tempcol.DataPropertyName = col.MapColName;
                }
                view.Columns.Add(_tempcol);
            }

            // 重置分页控件状态
            ResetPageInfo();
        }

        #endregion

        #region 事件

        #region NeedDataSource 为空时，将数据源 DataSource 指向NeedDataSourceEventArgs中的数据源对象
        /// <summary>
        /// NeedDataSource
        /// </summary>
        private EventHandler<NeedDataSourceEventArgs> _NeedDataSource;

        /// <summary>
        /// 绑定数据源时发出，用于提供数据源对象
        /// </summary>
        public event EventHandler<NeedDataSourceEventArgs> NeedDataSource
        {
            // Adds to and removes from the same delegate that InitGridView can overwrite, so
            // handlers added before InitGridView with a non-null handler are lost.
            add { _NeedDataSource += value; }
            remove { _NeedDataSource -= value; }
        }

        #endregion

        #region DataBinding 数据绑定的时候，每行绑定时，发生的事件
        /// <summary>
        /// DataBinding
        /// </summary>
        private EventHandler<DataBindingEventArgs> _DataBinding;

        /// <summary>
        /// 每行数据绑定时激发
        /// </summary>
        public event EventHandler<DataBindingEventArgs> DataBinding
        {
            // Shares the backing delegate with InitGridView's dataBinding parameter, which
            // replaces it when non-null.
            add { _DataBinding += value; }
            remove { _DataBinding -= value; }
        }

        #endregion

        #region Methods

        #region 开始进行数据绑定
        /// <summary>
        /// 开始进行数据绑定
        /// </summary>
        public void Rebind()
        {
            // The args tell the handler whether thumbnail mode is active, so it can supply
            // different data per mode.
            NeedDataSourceEventArgs _NeedDataSourceEventArgs = new NeedDataSourceEventArgs();
            _NeedDataSourceEventArgs.IsThumbView = IsThumbView;
            // The handler fills DataSource or DataBindRows on the args; with no handler, the args
            // keep their initial values.
            OnNeedDataSource(_NeedDataSourceEventArgs);
            // Unlike Rebind(object), this leaves TransferData unchanged; the combo and button
            // handlers use this overload, so paging reuses the last data.
            LoadGridDataHelper(_NeedDataSourceEventArgs);
        }
        /// <summary>
        /// 开始进行数据绑定
        /// </summary>
        /// <param name="transferData">传输数据</param>
        public void Rebind(object transferData)
        {
            // Stored before the event is raised, because NeedDataSource handlers read the data
            // from TransferData rather than from the args.
            TransferData = transferData;

            NeedDataSourceEventArgs _NeedDataSourceEventArgs = new NeedDataSourceEventArgs();
            _NeedDataSourceEventArgs.IsThumbView = IsThumbView;

            OnNeedDataSource(_NeedDataSourceEventArgs);
            LoadGridDataHelper(_NeedDataSourceEventArgs);
        }
        #endregion

        #region 触发几个事件
        /// <summary>
        /// 触发需要数据源事件
        /// </summary>
        /// <param name="e"></param>
        protected void OnNeedDataSource(NeedDataSourceEventArgs e)
        {
            // No handler means no data is supplied, and LoadGridDataHelper gets the args as they
            // were constructed.
            if (null != _NeedDataSource)
            {
                _NeedDataSource(this, e);
            }
        }

        /// <summary>
        /// 激发数据绑定事件
        /// </summary>
        /// <param name="e"></param>
        protected void OnDataBinding(DataBindingEventArgs e)
        {
            // Called once per bound row from LoadGridDataHelper, in both grid and thumbnail modes.
            if (null != _DataBinding)
            {
                _DataBinding(this, e);
            }
        }
        #endregion

        #region 重置分页控件状态
        /// <summary>
        /// 重置分页控件状态
        /// </summary>
        protected virtual void ResetPageInfo()
        {
            // Clears only the grid rows; the ListView items are cleared when thumbnail data is
            // bound.
            GridView.Rows.Clear();

            // Clearing and selecting in the combos below raise SelectedIndexChanged, and without
            // this flag each event would call Rebind again.
            isCboSelecteIndexChangedEffective = false;

            this.pageInfoLable.Text = "暂无数据..";

            this.PageComboBox.Items.Clear();

            #region lblPageSize

            // The page-size list is filled only once, so the user's chosen size survives later
            // resets.
            if (this.PageSizeComboBox.Items.Count <= 0)
            {
                this.PageSizeComboBox.Items.Clear();
                // Offers page sizes from 10 to 800 rows.
                int[] _PageSize = new int[] { 10, 30, 60, 100, 200, 500, 800 };

                foreach (int ps in _PageSize)
                {
                    // The key holds the plain number that LoadGridDataHelper parses; the text pads
                    // the number to three characters, so "10" becomes "10 " before the suffix is
                    // added.
                    this.PageSizeComboBox.Items.Add(new KeyValueEntity(ps.ToString(), ps.ToString().PadRight(3, ' ') + "条记录/页"));
                }
                // Index 1 makes 30 rows per page the default.
                PageSizeComboBox.SelectedIndex = 1;
            }
            #endregion

            // One blank entry gives the page combo a selection; LoadGridDataHelper reads an empty
            // key as page 0.
            this.PageComboBox.Items.Add(new KeyValueEntity("", ""));
            this.PageComboBox.SelectedIndex = 0;

            // With no data, all four navigation buttons are disabled.
            this.btnFirst.Enabled = false;
            this.btnForward.Enabled = false;
            this.btnNext.Enabled = false;
            this.btnLast.Enabled = false;

            // Re-enables the combo handlers once the reset is finished.
            isCboSelecteIndexChangedEffective = true;
        }
        #endregion

        #region 完成数据绑定
        /// <summary>
        /// 完成数据绑定
        /// </summary>
        /// <param name="e"></param>
        protected virtual void LoadGridDataHelper(NeedDataSourceEventArgs e)
        {
            // With neither source given, the pager drops its old source and the control shows the
            // empty state.
            if (e.DataSource == null && e.DataBindRows == null)
            {
                this.PagedDataSourceObject.DataSource = null;
                ResetPageInfo();
                return;
            }

            // A non-empty DataBindRows list wins over a DataTable; when DataSource is null and
            // DataBindRows is empty, the control is reset instead.
            if (e.DataBindRows.Count > 0 || e.DataSource == null)
            {
                if (e.DataBindRows.Count <= 0)
                {
                    ResetPageInfo();
                    return;
                }
                else
                {
                    PagedDataSourceObject.DataSource = e.DataBindRows;
                }
            }
            else if (e.DataSource != null)
            {
                // An empty table resets the control in the same way as having no data.
                if (e.DataSource.Rows.Count <= 0)
                {
                    ResetPageInfo();
                    return;
                }
                else
                {
                    // The table is wrapped so the paged source can walk its rows; each item
                    // enumerated in the DataTable branch is handled as a DataRow below.
                    this.PagedDataSourceObject.DataSource = new EnumeratorOnDataTable(e.DataSource);
                }
            }

            #region 设置页大小
            // Page size comes from the selected combo key, for example key "30" gives 30; it stays
            // 10 only when the combo has no items.
            int pageSize = 10;
            KeyValueEntity kv = this.PageSizeComboBox.SelectedItem as KeyValueEntity;
            if (kv == null)
            {
                if (PageSizeComboBox.Items.Count > 0)
                {
                    // Selecting the first entry here happens while the combo handlers are active,
                    // so it also raises cboPageSize_SelectedIndexChanged.
                    PageSizeComboBox.SelectedIndex = 0;
                    kv = this.PageSizeComboBox.SelectedItem as KeyValueEntity;
                    pageSize = Convert.ToInt32(kv.Key);
                }
            }
            else
            {
                pageSize = Convert.ToInt32(kv.Key);
            }
            PagedDataSourceObject.PageSize = pageSize;
            #endregion

            #region 取得当前页索引
            // The page index is the selected key of the page combo; after a reset the key is
            // empty, which gives page 0.
            KeyValueEntity entity = this.PageComboBox.SelectedItem as KeyValueEntity;
            int idx = 0;

            if (entity != null && entity.Key != "")
            {
                idx = Convert.ToInt32(entity.Key);
            }

            if (idx < 0) idx = 0;

            // An index past the end falls back to page 0; for example, 150 rows at page index 4
            // under size 30 (5 pages) become 2 pages after switching to size 100, so index 4
            // becomes 0.
            if (PagedDataSourceObject.PageCount <= idx) idx = 0;

            #endregion

            // The page combo is rebuilt with the handlers muted, so its clearing and selection do
            // not call Rebind again.
            isCboSelecteIndexChangedEffective = false;
            this.PageComboBox.Items.Clear();
            for (int i = 0; i < PagedDataSourceObject.PageCount; i++)
            {
                // The key is the 0-based index read back on the next rebind, and the text is the
                // 1-based page number shown.
                PageComboBox.Items.Add(new KeyValueEntity(i.ToString(), (i + 1).ToString()));
            }
            this.PageComboBox.SelectedIndex = idx;

            // Set after PageSize, because the page count and the rows enumerated depend on the
            // page size.
            PagedDataSourceObject.CurrentPageIndex = idx;

            isCboSelecteIndexChangedEffective = true;

            #region set btn status
            // All buttons are enabled and then disabled at the edges; a single page turns off all
            // four.
            this.btnFirst.Enabled = true;
            this.btnForward.Enabled = true;
            this.btnNext.Enabled = true;
            this.btnLast.Enabled = true;
            if (PagedDataSourceObject.IsFirstPage)
            {
                this.btnFirst.Enabled = false;
                this.btnForward.Enabled = false;
            }
            if (PagedDataSourceObject.IsLastPage)
            {
                this.btnNext.Enabled = false;
                this.btnLast.Enabled = false;
            }
            #endregion

            // Shows total pages, the 1-based current page and the total row count; for example, 95
            // rows at size 30 on index 3 show 4 pages, page 4 and 95.
            pageInfoLable.Text =
                    string.Format("共 {0} 页/第 {1} / {2} 条", PagedDataSourceObject.PageCount, PagedDataSourceObject.CurrentPageIndex + 1, PagedDataSourceObject.DataSourceCount);


            #region 开始绑定数据
            if (!IsThumbView)
            {
                GridView.Rows.Clear();
                // The paged source's enumerator yields only the rows of the current page.
                IEnumerator _pager = PagedDataSourceObject.GetEnumerator();
                _pager.Reset();
                int _pageIndex = PagedDataSourceObject.CurrentPageIndex;
                int _pageSize = this._PagedDataSourceObject.PageSize;
                // Order numbers continue across pages; for example, page index 2 with size 30
                // starts numbering at 61.
                int _order = _pageIndex * _PagedDataSourceObject.PageSize + 1;

                while (_pager.MoveNext())
                {
                    object _o = _pager.Current;
                    int index = 0;
                    if (_o is DataBindRow)
                    {
                        DataBindRow _row = _o as DataBindRow;

                        // The handler may replace the values, and the result is written back onto
                        // the row object itself, before any order number is added.
                        if (null != _DataBinding)
                        {
                            DataBindingInfo _Info = new DataBindingInfo(_row.Values, _row.Tag);
                            DataBindingEventArgs _Es = new DataBindingEventArgs(_Info);
                            OnDataBinding(_Es);
                            _row.Values = _Info.Values;
                        }
                        object[] _rowValues = _row.Values;
                        if (this.AutoDataOrderColumn)
                        {
                            // The order number is prepended to a clone, and the clone's values
                            // become the grid row.
                            DataBindRow _ordered = (DataBindRow)_row.Clone();
                            _ordered.AddFirst(_order++);
                            _rowValues = _ordered.Values;
                        }
                        index = GridView.Rows.Add(_rowValues);
                        
                        // The row's Tag goes onto the grid row so callers can map a grid row back
                        // to its source.
                        if (_row.Tag != null) GridView.Rows[index].Tag = _row.Tag;
                    }
                    else
                    {
                        // Items that are not DataBindRow are taken to be DataRow, as the DataTable
                        // wrapper yields.
                        DataRow _dr = _o as DataRow;

                        List<Object> _value = new List<Object>();
                        // Values are read in grid column order through each column's
                        // DataPropertyName, skipping the order column, so the array lines up with
                        // the grid cells.
                        foreach (DataGridViewColumn _col in GridView.Columns)
                        {
                            if (_col.Name == "colOrder" && this.AutoDataOrderColumn) continue;
                            _value.Add(_dr[_col.DataPropertyName]);
                        }
                        if (this.AutoDataOrderColumn)
                        {
                            // Here the order number is in place before DataBinding runs, so
                            // handlers see it at index 0, unlike the DataBindRow path.
                            _value.Insert(0, _order++);
                        }

                        object[] _o1 = _value.ToArray();


                        if (null != _DataBinding)
                        {
                            DataBindingInfo _Info = new DataBindingInfo(_o1, _dr);
                            DataBindingEventArgs _Es = new DataBindingEventArgs(_Info);
                            OnDataBinding(_Es);
                            _o1 = _Info.Values;

                        }
                        index = GridView.Rows.Add(_o1);
                        // The grid row's Tag holds its source DataRow.
                        GridView.Rows[index].Tag = _dr;

                    }
                }
            }
            #endregion
            #region 开始绑定listview
            else
            {
                // Thumbnail mode fills the ListView with one item per row of the current page.
                ListView _listview = ListView;

                ImageList _ImageList = new ImageList();

                // First-time setup runs only while the ListView has no columns; the column added
                // at the end marks setup as done.
                if (_listview.Columns.Count <= 0)
                {
                    _listview.GridLines = true;
                    _listview.View = System.Windows.Forms.View.LargeIcon;
                    _listview.LabelWrap = true;
                    _listview.TileSize = new Size(300, 300);
                    _ImageList.ImageSize = new Size(140, 120);

                    // The image list is attached only during this first setup, with 140 by 120
                    // images.
                    _listview.LargeImageList = _ImageList;
                    _listview.Columns.AddRange(new ColumnHeader[] { new ColumnHeader() });

                }

                // Items from the previous page or earlier data are removed before the new page is
                // added.
                _listview.Items.Clear();

                IEnumerator _pager = PagedDataSourceObject.GetEnumerator();
                _pager.Reset();
                int _pageIndex = PagedDataSourceObject.CurrentPageIndex;
                int _pageSize = this._PagedDataSourceObject.PageSize;
                int _order = _pageIndex * _PagedDataSourceObject.PageSize + 1;

                while (_pager.MoveNext())
                {
                    object _o = _pager.Current;

                    if (_o is DataBindRow)
                    {
                        DataBindRow _row = _o as DataBindRow;

                        if (null != _DataBinding)
                        {
                            DataBindingInfo _Info = new DataBindingInfo(_row.Values, _row.Tag);
                            DataBindingEventArgs _Es = new DataBindingEventArgs(_Info);
                            OnDataBinding(_Es);
                            _row.Values = _Info.Values;
                        }


                        // The item text is the first value after DataBinding, with no order
                        // number, and the image key is empty.
                        string path = "";
                        ListViewItem item = new ListViewItem(new string[] {
                            _row.Values[0].ToString()}, path);
                        // The item's Tag carries the row's Tag, as in grid mode.
                        item.Tag = _row.Tag;

                        _listview.Items.Add(item);
                    }
                    else
                    {
                        DataRow _dr = _o as DataRow;

                        List<Object> _value = new List<Object>();
                        // Values are read in the same column order as in grid mode, but no order
                        // number is inserted, so the first user column supplies the text.
                        foreach (DataGridViewColumn _col in GridView.Columns)
                        {
                            if (_col.Name == "colOrder" && this.AutoDataOrderColumn) continue;
                            _value.Add(_dr[_col.DataPropertyName]);
                        }


                        object[] _o1 = _value.ToArray();


                        if (null != _DataBinding)
                        {
                            DataBindingInfo _Info = new DataBindingInfo(_o1, _dr);
                            DataBindingEventArgs _Es = new DataBindingEventArgs(_Info);
                            OnDataBinding(_Es);
                            _o1 = _Info.Values;
                        }


                        string path = "";
                        ListViewItem item = new ListViewItem(new string[] {
                            _o1[0].ToString()}, path);
                        // The item's Tag holds its source DataRow.
                        item.Tag = _dr;

                        _listview.Items.Add(item);

                    }
                }


            }
            #endregion

        }
        #endregion

        #endregion

        #region PagedDataSourceObject
        /// <summary>
        /// PagedDataSourceObject
        /// </summary>
        protected PagedDataSource PagedDataSourceObject
        {
            // Created once on first access with paging on; the initial size of 12 is replaced by
            // the combo's size on every load.
            get
            {
                if (null == _PagedDataSourceObject)
                {
                    _PagedDataSourceObject = new PagedDataSource();
                    _PagedDataSourceObject.AllowPaging = true;
                    _PagedDataSourceObject.PageSize = 12;
                }
                return (_PagedDataSourceObject);
            }
        }
        #endregion

        #region GridView
        /// <summary>
        /// 获取作为控件一部分的DataGridView
        /// </summary>
        public DataGridView GridView
        {
            get
            {
                // Every access renames the inner grid to this control's Name, so the grid's name
                // follows the control.
                this.dataGridViewPageable.Name = this.Name;
                return this.dataGridViewPageable; 
            }
        }
        #endregion

        #region ListView
        /// <summary>
        /// 获取ListView
        /// </summary>
        public ListView ListView
        {
            get
            {
                // The ListView gets the control's Name plus a suffix on each access.
                this.listView.Name = this.Name + "_ListView";
                return this.listView; 
            }
        }
        #endregion

        #region MessageLable
        /// <summary>
        /// 信息Lable
        /// </summary>
        public ToolStripLabel MessageLable
        {
            get { return this.messageLable;}
        }
        #endregion

        #region ProgressBar
        /// <summary>
        /// 进度条
        /// </summary>
        public ToolStripProgressBar ProgressBar
        {
            get { return this.progressBar; }
        }
        #endregion

        #region StatusBar
        /// <summary>
        /// 状态条
        /// </summary>
        public ToolStrip StatusBar
        {
            get { return this.statusStrip_Bottom; }
        }
        #endregion

        #region PageInfoLable
        /// <summary>
        /// 页面信息Lable
        /// </summary>
        public ToolStripLabel PageInfoLable
        {
            get { return this.pageInfoLable; }
        }
        #endregion

        #region PageSizeComboBox
        /// <summary>
        /// 页大小下拉控件
        /// </summary>
        public ToolStripComboBox PageSizeComboBox
        {
            get { return this.cboPageSize; }
        }
        #endregion

        #region FisrtButton
        /// <summary>
        /// Callers may restyle this button, but Buttons_Click dispatches on the button's Name, so
        /// renaming it stops its click from doing anything.
        /// </summary>
        public ToolStripButton FisrtButton
        {
            get { return this.btnFirst; }
        }
        #endregion

        #region PrevButton
        /// <summary>
        /// Backed by btnForward, which Buttons_Click treats as previous page.
        /// </summary>
        public ToolStripButton PrevButton
        {
            get { return this.btnForward; }
        }
        #endregion

        #region toolStripComboBoxPage
        /// <summary>
        /// Its selected key is the only stored record of the current page index, which
        /// LoadGridDataHelper reads back.
        /// </summary>
        public ToolStripComboBox PageComboBox
        {
            get { return this.cboPageList; }
        }
        #endregion

        #region buttonNext
        public ToolStripButton NextButton
        {
            get { return this.btnNext; }
        }
        #endregion

        #region buttonLast
        public ToolStripButton LastButton
        {
            get { return this.btnLast; }
        }
        #endregion
        #endregion

        private void _DataGridViewPageable_Load(object sender, EventArgs e)
        {

        }

        #region 事件响应

        #region isCboSelecteIndexChangedEffective
        /// <summary>
        /// 针对页面控件的切换事件，是否对页面数据进行改变的处理
        /// </summary>
        private bool isCboSelecteIndexChangedEffective = true;
        #endregion

        #region cboPageSize_SelectedIndexChanged
        /// <summary>
        /// A new page size rebinds the data; the current page is kept unless it no longer exists
        /// under the new size.
        /// </summary>
        private void cboPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 如果切换无效,则返回,不执行数据绑定
            if (!isCboSelecteIndexChangedEffective)
            {
                return;
            }
            // Uses the parameterless overload, so TransferData from the last Rebind(object) is
            // reused.
            Rebind();
        } 
        #endregion

        #region Buttons_Click
        /// <summary>
        /// button_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Buttons_Click(object sender, EventArgs e)
        {
            // Each case either moves the page combo's selection, which fires
            // cboPageList_SelectedIndexChanged and rebinds, or, when already on the target page,
            // calls that handler directly so the click still reloads the data.
            switch ((sender as ToolStripButton).Name)
            {
                #region first
                // With page 0 already selected, setting the index to 0 would raise no event, so
                // the handler is called directly.
                case "btnFirst":
                    if (cboPageList.Items.Count > 0)
                    {
                        if (cboPageList.SelectedIndex == 0)
                        {
                            this.cboPageList_SelectedIndexChanged(cboPageList, EventArgs.Empty);
                            return;
                        }
                        else
                        {
                            this.cboPageList.SelectedIndex = 0;
                        }
                    }
                    break;

                #endregion
                #region prev
                // Moves back one page; on page 0 it reloads the same page.
                case "btnForward":
                    if (this.cboPageList.Items.Count > 0)
                    {
                        if (this.cboPageList.SelectedIndex > 0)
                        {
                            this.cboPageList.SelectedIndex = this.cboPageList.SelectedIndex - 1;
                        }
                        else
                        {
                            this.cboPageList_SelectedIndexChanged(cboPageList, EventArgs.Empty);
                        }
                    }
                    break;

                #endregion
                #region next
                // Moves forward one page; for example, with 4 pages and index 3 selected, the same
                // page is reloaded.
                case "btnNext":
                    if (this.cboPageList.Items.Count > 0)
                    {
                        if (this.cboPageList.SelectedIndex < cboPageList.Items.Count - 1)
                        {
                            this.cboPageList.SelectedIndex = this.cboPageList.SelectedIndex + 1;
                        }
                        else
                        {
                            this.cboPageList_SelectedIndexChanged(cboPageList, EventArgs.Empty);
                        }
                    }
                    break;

                #endregion
                #region last
                // Jumps to the final page, or reloads it when it is already selected.
                case "btnLast":
                    if (this.cboPageList.Items.Count > 0)
                    {
                        if (this.cboPageList.SelectedIndex != this.cboPageList.Items.Count - 1)
                        {
                            this.cboPageList.SelectedIndex = this.cboPageList.Items.Count - 1;
                        }
                        else
                        {
                            this.cboPageList_SelectedIndexChanged(cboPageList, EventArgs.Empty);
                        }
                    }
                    break;

                #endregion
                // Buttons with any other name are ignored.
                default:
                    break;
            }
        }
        #endregion

        #region cboPageList_SelectedIndexChanged
        /// <summary>
        /// Rebinds through the parameterless Rebind, which reads the newly selected page from this
        /// combo's key.
        /// </summary>
        private void cboPageList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 如果切换无效,则返回,不执行数据绑定
            if (!isCboSelecteIndexChangedEffective)
            {
                return;
            }
            Rebind();
        } 
        #endregion

        #endregion
    }
}
