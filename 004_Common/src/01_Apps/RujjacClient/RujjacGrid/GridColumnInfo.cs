namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 要显示的列信息
    /// </summary>
    public class GridColumnInfo
    {
        /// <summary>
        /// 列名(字段名)
        /// </summary>
        public string ColName { get; set; }

        /// <summary>
        /// 列头名称
        /// </summary>
        public string HeaderText { get; set; }

        /// <summary>
        /// 列类型
        /// </summary>
        public ColumnTypes ColumnType { get; set; }

        /// <summary>
        /// 列宽
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        /// 值是否是只读的
        /// </summary>
        public bool ReadOnly { get; set; }

        /// <summary>
        /// 要映射的列名； 当列类名为ColumnTypes.MapValue时，要对应的列名MapColName。
        /// </summary>
        public string MapColName { get; set; }

        /// <summary>
        /// 值只能是这些值中的一个时，列的类型 == ColumnTypes.ListValue
        /// </summary>
        public ZENTANOR.Common.Shared.KeyValueEntity[] ListValues { get; set; }

        public string LinkText { get; set; }

    }

    /// <summary>
    /// 网格的数据连接信息：值与绑定对象 
    /// </summary>
    public class DataBindingInfo
    {
        /// <summary>
        /// Keeps the given array itself rather than a copy, so later writes to that array show
        /// through Values. Values can't be reassigned after construction, while Tag can. Neither
        /// argument is checked for null.
        /// </summary>
        public DataBindingInfo(object[] values, object tag)
        {
            Values = values;
            Tag = tag;
        }

        /// <summary>
        /// 值数组
        /// </summary>
        public object[] Values { get; private set; }

        /// <summary>
        /// 绑定的对象
        /// </summary>
        public object Tag { get; set; }
    }

    public class ThumbViewInfo
    {
        /// <summary>
        /// 图片主键
        /// </summary>
        public string ImageKey { get; set; }
    }
}
