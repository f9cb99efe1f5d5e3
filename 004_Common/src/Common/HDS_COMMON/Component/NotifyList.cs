namespace ZENTANOR.Common.Component
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

	/// <summary>
	/// 在集合发生变化的时候发生一个通知，供监听
	/// </summary>
    public class NotifyList<T> : System.Collections.ObjectModel.Collection<T>
    {
        #region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="NotifyList&lt;T&gt;"/> class.
		/// </summary>
        public NotifyList()
        {

        }
        #endregion

        #region Methods


    	/// <summary>
    	/// Adds the range.
    	/// </summary>
    	/// <param name="collection">The collection.</param>
        public void AddRange(IEnumerable<T> collection)
        {
            // Each element goes through Add and then InsertItem, so ItemChanged is raised once per
            // element rather than once for the whole batch. A null collection throws here before
            // anything is added.
            foreach (T t in collection)
            {
                base.Add(t);
            }
        }

    	/// <summary>
    	/// 发生事件<see cref="ItemChanged"/>事件，提供自定义引发事件。
    	/// </summary>
    	/// <param name="e">The <see cref="NotifyList&lt;T&gt;.ItemChangedEventArgs&lt;T&gt;"/> instance containing the event data.</param>
	    protected virtual void OnItemChanged(ItemChangedEventArgs<T> e)
        {
            // The handler is copied to a local first. If the last subscriber detaches between the
            // null check and the call, the call still has a delegate to invoke.
            EventHandler<ItemChangedEventArgs<T>> temp = ItemChanged;
            if (temp != null)
            {
                temp(this, e);
            }
        }


        /// <summary>
        /// 发生事件<see cref="ItemOverrided"/>事件，提供自定义引发事件。
        /// </summary>
        /// <param name="e">The <see cref="NotifyList&lt;T&gt;.ItemOverrideEventArgs&lt;T&gt;"/> instance containing the event data.</param>
    	protected virtual void OnItemOverrided(ItemOverrideEventArgs<T> e)
        {
            EventHandler<ItemOverrideEventArgs<T>> temp = ItemOverrided;
            if (temp != null)
            {
                temp(this, e);
            }
        }


    	/// <summary>
    	/// 发生<see cref="ItemCleared"/>事件，提供自定义引发事件。
    	/// </summary>
    	/// <param name="e">The <see cref="NotifyList&lt;T&gt;.ItemClearEventArgs&lt;T&gt;"/> instance containing the event data.</param>
	    protected virtual void OnItemCleared(ItemClearEventArgs<T> e)
        {
            EventHandler<ItemClearEventArgs<T>> temp = ItemCleared;
            if (temp != null)
            {
                temp(this, e);
            }
        }

        #endregion

        #region 重写方法
        /// <summary>
        /// Removes all elements from the <see cref="T:System.Collections.ObjectModel.Collection`1"></see>.
        /// </summary>
        protected override void ClearItems()
        {
            // The snapshot is taken first because base.ClearItems empties the list. Handlers
            // receive the removed items in this new array. The list is already empty when they
            // run.
            T[] oldData = this.ToArray();
            base.ClearItems();
            OnItemCleared(new ItemClearEventArgs<T>(oldData));
        }

        /// <summary>
        /// Removes the element at the specified index of the <see cref="T:System.Collections.ObjectModel.Collection`1"></see>.
        /// </summary>
        /// <param name="index">The zero-based index of the element to remove.</param>
        protected override void RemoveItem(int index)
        {
            // The element is read before removal so the event can carry it. An out-of-range index
            // throws here, before the list changes and before any event is raised.
            T oldData = base[index];
            base.RemoveItem(index);
            OnItemChanged(new ItemChangedEventArgs<T>(NotifyActions.Remove, oldData));
        }

        /// <summary>
        /// Replaces the element at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of the element to replace.</param>
        /// <param name="item">The new value for the element at the specified index.</param>
        protected override void SetItem(int index, T item)
        {
            T oldData;
            oldData = default(T);
            // This check only avoids reading past the end. An out-of-range index still makes
            // base.SetItem throw, so ItemOverrided is never raised for it.
            if (index >= 0 && index < Count)
            {
                oldData = base[index];
            }
            base.SetItem(index, item);
            // A replacement is reported through ItemOverrided, not ItemChanged, because
            // NotifyActions has only Add and Remove.
            OnItemOverrided(new ItemOverrideEventArgs<T>(oldData, item));
        }

        /// <summary>
        /// Inserts an element into the <see cref="T:System.Collections.ObjectModel.Collection`1"></see> at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which <paramref name="item"></paramref> should be inserted.</param>
        /// <param name="item">The object to insert.</param>
        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            // The event is raised after insertion, so handlers already see the new item in the
            // list. The index is not passed to them.
            OnItemChanged(new ItemChangedEventArgs<T>(NotifyActions.Add, item));
        }

        #endregion

		#region 类型定义

        /// <summary>
        /// the notify actions.
        /// </summary>
        public enum NotifyActions
        {
            /// <summary>
            /// add new item into collection of list.
            /// </summary>
            Add, 

			/// <summary>
			/// remove a item from collection of list.
			/// </summary>
            Remove
        }

		/// <summary>
		/// notify local event args,when collection is changed.
		/// </summary>
		/// <typeparam name="T1">Type of the T1. T1 is same to T in collection of list. </typeparam>
        public class ItemChangedEventArgs<T1> : EventArgs
        {
            /// <summary>
            /// The setters are private, so the event data cannot change after construction.
            /// </summary>
            private NotifyActions m_notifyAction;
            private T1 m_data;

            /// <summary>
            /// Initializes a new instance of the <see cref="T:ItemChangedEventArgs&lt;T1&gt;"></see> class.
            /// </summary>
			public ItemChangedEventArgs(NotifyActions changedAction, T1 data)
            {
                this.ChangedAction = changedAction;
                this.Data = data;
            }

            /// <summary>
            /// Gets the type of the changed.
            /// </summary>
            /// <value>The type of the changed.</value>
            public NotifyActions ChangedAction
            {
                get { return m_notifyAction; }
                private set
                {
                    m_notifyAction = value;
                }
            }

            /// <summary>
            /// Gets the i data.
            /// </summary>
            /// <value>The data.</value>
            public T1 Data
            {
                get { return m_data; }
                private set
                {
                    m_data = value;
                }
            }
        }

		/// <summary>
		/// Override item evnet args for local notify.
		/// </summary>
        public class ItemOverrideEventArgs<T1> : EventArgs
        {
            /// <summary>
            /// OldData is the element that was in the slot, and NewData is the element that
            /// replaced it.
            /// </summary>
            private T1 m_oldData;
            private T1 m_newData;

            /// <summary>
            /// Initializes a new instance of the <see cref="ItemOverrideEventArgs&lt;T1&gt;"/> class.
            /// </summary>
			public ItemOverrideEventArgs(T1 oldData, T1 newData)
            {
                OldData = oldData;
                NewData = newData;
            }

            /// <summary>
            /// Gets the old data.
            /// </summary>
            /// <value>The old data.</value>
            public T1 OldData
            {
                get { return m_oldData; }
                private set
                {
                    m_oldData = value;
                }
            }

            /// <summary>
            /// Gets the new data.
            /// </summary>
            /// <value>The new data.</value>
            public T1 NewData
            {
                get { return m_newData; }
                private set
                {
                    m_newData = value;
                }
            }
        }

		/// <summary>
		/// Datas holds the elements that were in the list when it was cleared. ClearItems builds a
		/// new array for it, so changing it does not affect the list.
		/// </summary>
		public class ItemClearEventArgs<T1> : EventArgs
        {
			private T1[] m_kDatas;

            /// <summary>
            /// Initializes a new instance of the <see cref="ItemClearEventArgs&lt;T1&gt;"/> class.
            /// </summary>
			public ItemClearEventArgs(T1[] data)
            {
                this.Datas = data;
            }


			/// <summary>
			/// Gets the clear data.
			/// </summary>
			/// <value>The clear data.</value>
            public T1[] Datas
            {
                get { return m_kDatas; }
                private set
                {
                    m_kDatas = value;
                }
            }
        }
        #endregion
		#region 相关事件

        /// <summary>
        /// 发生相关要素发生变化时候引发事件
        /// </summary>
        public event EventHandler<ItemChangedEventArgs<T>> ItemChanged; 
        /// <summary>
        /// 发生设置值数据的时候引发事件
        /// </summary>
        public event EventHandler<ItemOverrideEventArgs<T>> ItemOverrided; 
        /// <summary>
        /// 发生清空集合数据的时候发生事件
        /// </summary>
        public event EventHandler<ItemClearEventArgs<T>> ItemCleared; 

		#endregion

    }
}
