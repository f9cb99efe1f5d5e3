using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 分页数据源：按页大小与当前页索引取出数据源中的一页（DataGridViewPageable 使用；
    /// Mono 的 System.Web PagedDataSource 枚举数不支持 Reset，故在此实现）
    /// </summary>
    public class PagedDataSource : IEnumerable
    {
        public PagedDataSource()
        {
            PageSize = 10;
        }

        public bool AllowPaging { get; set; }

        public int CurrentPageIndex { get; set; }

        public int PageSize { get; set; }

        public IEnumerable DataSource { get; set; }

        /// <summary>
        /// 数据源中的项数
        /// </summary>
        public int DataSourceCount
        {
            get
            {
                if (DataSource == null)
                    return 0;
                ICollection c = DataSource as ICollection;
                return c != null ? c.Count : DataSource.Cast<object>().Count();
            }
        }

        public int PageCount
        {
            get
            {
                if (DataSource == null)
                    return 0;
                if (!AllowPaging || PageSize <= 0)
                    return 1;
                return Math.Max(1, (DataSourceCount + PageSize - 1) / PageSize);
            }
        }

        public bool IsFirstPage
        {
            get { return !AllowPaging || CurrentPageIndex == 0; }
        }

        public bool IsLastPage
        {
            get { return !AllowPaging || CurrentPageIndex >= PageCount - 1; }
        }

        /// <summary>
        /// 当前页的项（可 Reset 的枚举数）
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            IEnumerable<object> items = DataSource == null ? Enumerable.Empty<object>() : DataSource.Cast<object>();
            if (AllowPaging && PageSize > 0)
                items = items.Skip(CurrentPageIndex * PageSize).Take(PageSize);
            return ((IEnumerable)items.ToList()).GetEnumerator();
        }
    }
}
