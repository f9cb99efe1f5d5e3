using System.Collections;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// EnumeratorOnDataTable 作为集合的部分：整表构造与 IEnumerable
    /// </summary>
    public partial class EnumeratorOnDataTable
    {
        public EnumeratorOnDataTable(System.Data.DataTable array)
            : this(array, 0, array.Rows.Count)
        {
        }

        /// <summary>
        /// 返回同一区间上的新枚举数
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return new EnumeratorOnDataTable(this._Array, this._StartIndex, this._EndIndex - this._StartIndex);
        }
    }
}
