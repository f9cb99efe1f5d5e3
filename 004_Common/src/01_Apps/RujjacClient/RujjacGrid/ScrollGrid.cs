/*
 * Defines the row and event-argument types a grid uses to request and bind data, plus an
 * enumerator over a slice of a DataTable's rows. A handler fills NeedDataSourceEventArgs with
 * DataBindRow entries or a DataTable. Each DataBindRow carries one row's cell values, an attached
 * object and an optional fixed height. EnumeratorOnDataTable walks a start/count range of rows and
 * can hand out fresh enumerators over the same range. DataBindingEventArgs and
 * AllowChangeDataEventArgs pass a binding record or a row's values to handlers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// One grid row: cell values in column order, an attached object in Tag, and an optional fixed
    /// height.
    /// </summary>
    public class DataBindRow : ICloneable
    {
        /// <summary>
        /// 行数据
        /// </summary>
        public object[] Values { get; set; }

        /// <summary>
        /// 插入列
        /// </summary>
        /// <param name="value"></param>
        public void AddFirst(object value)
        {
            // With no values yet, the inserted value becomes the whole row.
            if (this.Values == null)
            {
                this.Values = new object[] { value };
                return;
            }

            // A new array one longer is built and the old values are shifted right by one, e.g.
            // [a, b] with x gives [x, a, b].
            object[] values = new object[this.Values.Length + 1];
            values[0] = value;
            Array.Copy(this.Values, 0, values, 1, this.Values.Length);

            // The reference is replaced rather than the old array edited, so other holders of the
            // previous array still see it without the new value.
            this.Values = values;
        }

        /// <summary>
        /// 行绑定对象
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// 固定行高
        /// </summary>
        public int? Height { get; set; }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="values"></param>
        public DataBindRow(object[] values)
        {
            this.Values = values;
            this.Tag = null;
            this.Height = null;
        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="values"></param>
        /// <param name="tag"></param>
        public DataBindRow(object[] values, object tag)
        {
            this.Values = values;
            this.Tag = tag;
            this.Height = null;
        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="values"></param>
        /// <param name="tag"></param>
        public DataBindRow(object[] values, object tag, int height)
        {
            this.Values = values;
            this.Tag = tag;
            this.Height = height;
        }

        /// <summary>
        /// 副本
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // The copy reuses the same Values array and Tag object, so later changes to a cell are
            // seen through both rows; only Height is carried over by value.
            if (this.Height != null)
            {
                return new DataBindRow(this.Values, this.Tag, this.Height.Value);
            }
            else
            {
                return new DataBindRow(this.Values, this.Tag);
            }
        }
    }

    /// <summary>
    /// Passed to a handler that supplies grid data, either as rows added to DataBindRows or as a
    /// DataTable in DataSource.
    /// </summary>
    public class NeedDataSourceEventArgs : EventArgs
    {
        /// <summary>
        /// 缩略图模式下使用
        /// </summary>
        public bool IsThumbView { get; set; }

        /// <summary>
        /// 绑定对象
        /// </summary>
        public object Tag { get; set; }

        List<DataBindRow> _DataBindRows;
        /// <summary>
        /// 绑定的数据
        /// </summary>
        public List<DataBindRow> DataBindRows
        {
            get
            {
                // Created on first read, so the getter never returns null and handlers can add
                // rows directly.
                if (this._DataBindRows == null)
                {
                    this._DataBindRows = new List<DataBindRow>();
                }
                return this._DataBindRows;
            }
        }

        public DataTable DataSource { get; set; }
    }

    /// <summary>
    /// 当进行绑定时记录绑定 
    /// </summary>
    public class DataBindingEventArgs : EventArgs
    {
        /// <summary>
        /// 连接信息
        /// </summary>
        public DataBindingInfo Infomation { get; private set; }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="infomation">连接信息</param>
        public DataBindingEventArgs(DataBindingInfo infomation)
        {
            this.Infomation = infomation;
        }
    }

    public partial class EnumeratorOnDataTable : IEnumerator, System.Collections.ICollection, IEnumerable
    {
        /// <summary>
        /// _Index counts from _StartIndex and is -1 before the first MoveNext; _EndIndex is an
        /// absolute row index, exclusive.
        /// </summary>
        private System.Data.DataTable _Array;
        private int _StartIndex;
        private int _Index;
        private int _EndIndex;

        public EnumeratorOnDataTable(System.Data.DataTable array, int startIndex, int count)
        {
            this._Array = array;
            this._StartIndex = startIndex;
            this._Index = -1;
            this._EndIndex = startIndex + count;
            // The range is cut to the table's end: with 10 rows, start 8 and count 5, _EndIndex
            // becomes 10 and only rows 8 and 9 are returned.
            if (this._EndIndex > array.Rows.Count)
            {
                this._EndIndex = array.Rows.Count;
            }
        }

        public EnumeratorOnDataTable(System.Data.DataTable array)
            : this(array, 0, array.Rows.Count)
        {
        }

        public IEnumerator GetEnumerator()
        {
            // Each call returns a new enumerator over the same range, so separate loops keep their
            // own position.
            return new EnumeratorOnDataTable(this._Array, this._StartIndex, this._EndIndex - this._StartIndex);
        }

        #region 由IEnumerator提供以对泛型集合执行简单的迭代。
        /// <summary>
        /// 获取集合中的当前元素。
        /// </summary>
        public Object Current
        {
            get
            {
                // Reading before the first MoveNext, or right after Reset, throws.
                if (this._Index < 0)
                {
                    throw new InvalidOperationException();
                }
                else
                {
                    return this._Array.Rows[this._StartIndex + this._Index];
                }
            }
        }

        /// <summary>
        /// 将枚举数推进到集合的下一个元素。 
        /// </summary>
        public bool MoveNext()
        {
            this._Index++;
            // Advances first, then tests: with start 8 and end 10, the third call makes 8 + 2 = 10
            // and returns false.
            return (this._StartIndex + this._Index) < this._EndIndex;
        }

        /// <summary> 
        /// 将枚举数设置为其初始位置，该位置位于集合中第一个元素之前。 
        /// </summary>
        public void Reset()
        {
            this._Index = -1;
        }
        #endregion

        #region 由System.Collections.ICollection提供以支持类型 List<T> 的集合。

        /// <summary>
        ///  从特定的 System.Array 索引开始，将整个 System.Data.DataTable 复制到兼容的一维 System.Array。
        /// </summary>
        public void CopyTo(Array array, int index)
        {
            // Copies every row of the table, not just the start/count range.
            this._Array.Rows.CopyTo(array, index);
        }

        /// <summary>
        /// 获取 list 或 System.Collections.ICollection 的实,包含元素的数量。
        /// </summary>
        public int Count
        {
            get
            {
                // Counts the whole table, not the range the enumerator walks.
                return this._Array.Rows.Count;
            }
        }

        /// <summary>
        ///  获取一个值，该值指示是否同步对 list 或 System.Collections.ICollection 的访问。
        /// </summary>
        public bool IsSynchronized
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        ///  获取可用于同步 System.Collections.ICollection 的访问的对象。
        /// </summary>
        public object SyncRoot
        {
            get
            {
                return this;
            }
        }
        #endregion
    }

    /// <summary>
    /// 更改数据前的事件参数
    /// </summary>
    public class AllowChangeDataEventArgs : EventArgs
    {
        /// <summary>
        /// Backing field for Values; it is also writable from outside, while the property only
        /// reads it.
        /// </summary>
        public Object[] _Values;

        /// <summary>
        /// 行所有数据
        /// </summary>
        public object[] Values
        {
            get
            {
                return this._Values;
            }
        }

        /// <summary>
        /// 更改List值
        /// </summary>
        public object[] NewValues
        {
            // Set by a handler to give replacement values for the row.
            get; set;
        }

        public AllowChangeDataEventArgs(object[] values)
        {
            this._Values = values;
        }
    }
}
