/*
 * Wraps a DevExpress TextEdit as a multi-editor item of string type. The editor's TextChanged is
 * routed to the base change handler before the initial text is set. Value reads and writes go
 * through the item's Text.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 文本编辑器
    /// </summary>
    public class METextItem : MultiEditorItem
    {
        /// <summary>
        /// 值编辑框
        /// </summary>
        private TextEdit txtValue;
        /// <summary>
        /// 构造文本编辑器
        /// </summary>
        /// <param name="strLable">标签</param>
        /// <param name="strText">值</param>
        public METextItem(string strLable, string strText)
            : base(strLable, MEItemDataTypes.Text, 60)
        {
            this.txtValue = new TextEdit();
            // Subscribed before Text is assigned, so the initial text also goes through the change
            // handler.
            this.txtValue.TextChanged += this.Editor_ValueChanged;
            this.Text = strText;
        }
        #region 父类实现
        /// <summary>
        /// 控件
        /// </summary>
        public override Control Control
        {
            get { return this.txtValue; }
        }
        /// <summary>
        /// 值类型
        /// </summary>
        public override MEDataTypes MEDataType
        {
            get { return MEDataTypes.String; }
        }
        /// <summary>
        /// 获取、设置值
        /// </summary>
        public override object Value
        {
            get { return this.Text; }
            set
            {
                // Null is stored as empty text; any other object is stored as its ToString result.
                if (value == null)
                    this.Text = string.Empty;
                else
                    this.Text = value.ToString();
            }
        }
        #endregion
    }
}
