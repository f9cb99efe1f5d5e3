namespace ZENTANOR.Common.Component
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    /// <summary>
    /// Collection that owns its items: every element that is removed, replaced or cleared is
    /// disposed, and disposing the set disposes all of them.
    /// </summary>
    public class AllowDisposableSet<T> : System.Collections.ObjectModel.Collection<T>, IDisposable where T : IAllowDisposable
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AllowDisposableSet&lt;T&gt;"/> class.
        /// </summary>
        public AllowDisposableSet()
        {

        }
        #endregion

        #region 重写方法

        /// <summary>
        /// Removes all elements from the <see cref="T:System.Collections.ObjectModel.Collection`1"></see>.
        /// </summary>
        protected override void ClearItems()
        {
            IList<T> items = Items;
            if (items != null)
            {
                // Items are disposed before the list is emptied. If one Dispose throws, the
                // remaining items stay in the list undisposed.
                foreach (T item in items)
                {
                    item.Dispose();
                }
            }
            base.ClearItems();
        }

        /// <summary>
        /// Removes the element at the specified index of the <see cref="T:System.Collections.ObjectModel.Collection`1"></see>.
        /// </summary>
        /// <param name="index">The zero-based index of the element to remove.</param>
        protected override void RemoveItem(int index)
        {
            // The bounds check only guards the Dispose call. An out-of-range index still reaches
            // base.RemoveItem, which throws.
            if (index >= 0 && index < Count)
            {
                base[index].Dispose();
            }
            base.RemoveItem(index);
        }

        /// <summary>
        /// Replaces the element at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of the element to replace.</param>
        /// <param name="item">The new value for the element at the specified index.</param>
        protected override void SetItem(int index, T item)
        {
            // The element being replaced is disposed before the new one is stored in its slot.
            if (index >= 0 && index < Count)
            {
                (base[index] as IDisposable).Dispose();
            }
            base.SetItem(index, item);
        }

        #endregion

        #region IDisposable 成员

        /// <summary>
        /// 执行与释放或重置非托管资源相关的应用程序定义的任务。
        /// </summary>
        public virtual void Dispose()
        {
            // Clear goes through ClearItems, so disposing the set disposes every element.
            this.Clear();
        }

        #endregion
    }
}
