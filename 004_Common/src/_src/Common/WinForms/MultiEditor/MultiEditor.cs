/*
 * Defines the event arguments and the exception used by the multi-editor. The per-item change
 * arguments keep a reference to the item and read its label and control each time they are
 * accessed, so they show the item's current state. The editor-wide arguments carry the item array
 * exactly as it was passed in. The exception reports a missing label both as its message and as a
 * property.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZENTANOR.Common.WinForms
{
    #region 一些EventArgs

    /// <summary>
    /// 编辑器项目值发生改变的事件参数
    /// </summary>
    public class EditorItemValueChangedEventArgs : EventArgs
    {
        MultiEditorItem _Item;

        /// <summary>
        /// 构造编辑器项目值发生改变的事件参数
        /// </summary>
        /// <param name="editorItem"></param>
        public EditorItemValueChangedEventArgs(MultiEditorItem editorItem)
        {
            _Item = editorItem;
        }
        /// <summary>
        /// 标签
        /// </summary>
        public string Label
        {
            // Read from the item when accessed, not captured at construction, so a later label
            // change is visible here.
            get { return _Item.Label; }
        }
        /// <summary>
        /// 控件
        /// </summary>
        public Control Control
        {
            get { return _Item.Control; }
        }
        /// <summary>
        /// 对应的编辑器项目
        /// </summary>
        public MultiEditorItem EditorItem
        {
            get { return _Item; }
        }
    }

    /// <summary>
    /// 编辑器值发生改变的事件参数
    /// </summary>
    public class EditorValueChangedEventArgs : EventArgs
    {
        MultiEditorItem[] _Items;
        /// <summary>
        /// 构造编辑器值发生改变的事件参数
        /// </summary>
        /// <param name="editorItems"></param>
        public EditorValueChangedEventArgs(MultiEditorItem[] editorItems)
        {
            // The caller's array is stored as is, so later changes to that array are seen by
            // handlers.
            _Items = editorItems;
        }

        /// <summary>
        /// 改变的项目列表
        /// </summary>
        public MultiEditorItem[] EditorItems
        {
            get { return _Items; }
        }
    }

    /// <summary>
    /// 标签未找到异常
    /// </summary>
    public class NotFindLableException : Exception
    {
        /// <summary>
        /// The missing label becomes the exception message and is also kept in Lable.
        /// </summary>
        public NotFindLableException(string lable)
            : base(lable)
        {
            this.Lable = lable;
        }

        /// <summary>
        /// 查找的标签
        /// </summary>
        public string Lable
        {
            get;
            private set;
        }
    }
    #endregion


}
