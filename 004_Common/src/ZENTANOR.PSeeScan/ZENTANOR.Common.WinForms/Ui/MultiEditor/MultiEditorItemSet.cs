/*
 * An ordered, enumerable set of editor items backed by a private list. Items can be added,
 * inserted, found and removed either by reference or by label. The add methods return what they
 * were given so calls can be used inline. ToArray, Items and Clear hand out array snapshots, so
 * later changes to the set do not show up in an array already returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 多属性编辑器项集
    /// </summary>
    public class MultiEditorItemSet:IEnumerable<MultiEditorItem>
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public MultiEditorItemSet()
        {
            // The list is created here and never replaced, so members can use it without null
            // checks.
            this.itemList = new List<MultiEditorItem>();
        }

        /// <summary>
        /// 获取项数
        /// </summary>
        public int Count 
        { 
            get { return this.itemList.Count; }
        }

        /// <summary>
        /// 获取指定索引的项
        /// </summary>
        /// <param name="index">指定项索引</param>
        /// <returns>指定索引的项</returns>
        public MultiEditorItem this[int index]
        {
            // The indexer is read-only. An out-of-range index throws ArgumentOutOfRangeException
            // from the list, unlike RemoveAt, which returns null.
            get { return this.itemList[index]; }
        }

        /// <summary>
        /// 将项集中的项转换成数组
        /// </summary>
        /// <returns>项数组</returns>
        public MultiEditorItem[] ToArray()
        {
            // Each call copies into a new array, so changes to the returned array do not affect
            // the set.
            return itemList.ToArray(); 
        }

        #region 项接口类

        private List<MultiEditorItem> itemList;

        /// <summary>
        /// 获取项
        /// </summary>
        public MultiEditorItem[] Items
        {
            get
            {
                // Items also copies on every read, so reading it inside a loop allocates a new
                // array on each iteration.
                return itemList.ToArray();
            }
        }

        #region Add

        /// <summary>
        /// 向项列表添加一项
        /// </summary>
        /// <param name="item">要添加到列表的项</param>
        public MultiEditorItem Add(MultiEditorItem item)
        {
            this.itemList.Add(item);
            return item;
        }

        /// <summary>
        /// 向项列表添加一项
        /// </summary>
        /// <param name="item">要添加到列表的项</param>
        public T AddT<T>(T item) where T:MultiEditorItem
        {
            // The item is returned under its own static type, so a caller can write var box =
            // set.AddT(new SomeItem(...)) and keep the concrete type.
            this.itemList.Add(item);
            return item;
        }

        /// <summary>
        /// 向项列表添加一组项
        /// </summary>
        /// <param name="items">要添加到列表的项列表</param>
        public IEnumerable<MultiEditorItem> AddRang(IEnumerable<MultiEditorItem> items)
        {
            // The argument itself is returned, not a copy. If it is a lazy query, enumerating the
            // result again re-runs the query.
            this.itemList.AddRange(items);
            return items;
        }

        /// <summary>
        /// 向项列表指定处插入一项
        /// </summary>
        /// <param name="index">被插入项的索引</param>
        /// <param name="item">要插入的项</param>
        /// <returns>插入的项</returns>
        public MultiEditorItem Insert(int index, MultiEditorItem item)
        {
            // Valid indices run from 0 to Count; inserting at Count appends, and any other value
            // throws ArgumentOutOfRangeException.
            this.itemList.Insert(index, item);
            return item;
        }
        #endregion

        #region indexof

        /// <summary>
        /// 获取指定项的索引
        /// </summary>
        /// <param name="item">指定项</param>
        /// <returns>项的索引</returns>
        public int IndexOf(MultiEditorItem item)
        {
            // This uses the list's equality lookup and returns -1 when the item is absent.
            return this.itemList.IndexOf(item);
        }

        /// <summary>
        /// 获取指定标签的项
        /// </summary>
        /// <param name="itemLable">标签</param>
        /// <returns>找到的项，未找到为null</returns>
        public MultiEditorItem IndexOf(string itemLable)
        {
            // Despite its name, this overload returns the item, not an index. It uses exact,
            // case-sensitive string equality and returns only the first match when labels repeat.
            for (int i = 0; i < this.itemList.Count; i++)
            {
                if (this.itemList[i].Label == itemLable)
                {
                    return this.itemList[i];
                }
            }

            return null;
        }
        #endregion

        #region remove

        /// <summary>
        /// 移除指定项目
        /// </summary>
        /// <param name="item">指定项</param>
        /// <returns>移除成功返回true，否则为false</returns>
        public bool Remove(MultiEditorItem item)
        {
            return this.itemList.Remove(item);
        }

        /// <summary>
        /// 移除指定标签的项目
        /// </summary>
        /// <param name="itemLable">标签</param>
        /// <returns>移除成功返回true，否则为false</returns>
        public bool Remove(string itemLable)
        {
            // Only the first item carrying this label is removed; later items with the same label
            // remain.
            MultiEditorItem item = this.IndexOf(itemLable);

            if (item != null)
            {
                this.Remove(item);

                return true;
            }

            return false;
        }

        /// <summary>
        /// 移除指定索引处的项
        /// </summary>
        /// <param name="index">指定索引</param>
        /// <returns>被移除的项，索引无效时为null</returns>
        public MultiEditorItem RemoveAt(int index)
        {
            // An invalid index returns null instead of throwing, so callers must check the result.
            if (index >= 0 && index < this.itemList.Count)
            {
                MultiEditorItem item = this.itemList[index];
                this.itemList.RemoveAt(index);

                return item;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 清空项集
        /// </summary>
        /// <returns>被清除的项</returns>
        public MultiEditorItem[] Clear()
        {
            // The snapshot is taken before clearing so that the caller receives the removed items,
            // or an empty array if the set was already empty.
            MultiEditorItem[] items = this.itemList.ToArray();
            this.itemList.Clear();
            return items;
        }
        #endregion
        #endregion

        #region IEnumerable 成员

        /// <summary>
        /// 获取泛型枚举器
        /// </summary>
        /// <returns>泛型枚举器</returns>
        public IEnumerator<MultiEditorItem> GetEnumerator()
        {
            // The list's own enumerator is returned, so adding or removing items during a foreach
            // throws InvalidOperationException.
            return this.itemList.GetEnumerator();
        }

        #endregion

        #region IEnumerable 成员

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.itemList.GetEnumerator();
        }

        #endregion
    }
}
