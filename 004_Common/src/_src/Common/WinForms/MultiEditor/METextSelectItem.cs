/*
 * Wraps a composite TextSelect control, a text box plus a button, as a string-typed multi-editor
 * item. Text is read from and written to the inner text box, and only that box's TextChanged feeds
 * the base change handler. Clicks on the button are re-raised as this item's ButtonClick event,
 * with the item as sender.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 文本编辑器
    /// </summary>
    public class METextSelectItem : MultiEditorItem
    {
        /// <summary>
        /// 值编辑框
        /// </summary>
        private TextSelect txtValue;
        /// <summary>
        /// 构造文本编辑器
        /// </summary>
        /// <param name="strLable">标签</param>
        /// <param name="strText">值</param>
        public METextSelectItem(string strLable, string strText)
            : base(strLable, MEItemDataTypes.TextSelect, 60)
        {
            this.txtValue = new TextSelect();
            // Only the inner text box is watched; button clicks do not count as value changes.
            this.txtValue.TextBoxCtrl.TextChanged += this.Editor_ValueChanged;
            this.txtValue.ButtonCtrl.Click += ButtonCtrl_Click;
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
        /// Redirected to the inner text box so the composite control's own Text is never used as
        /// the value.
        /// </summary>
        public override string Text
        {
            get
            {
                return txtValue.TextBoxCtrl.Text;
            }
            set
            {
                txtValue.TextBoxCtrl.Text = value;
            }
        }

        /// <summary>
        /// 获取、设置值
        /// </summary>
        public override object Value
        {
            get { return this.Text; }
            set
            {
                // Null becomes empty text; other objects are stored as their ToString result.
                if (value == null)
                    this.Text = string.Empty;
                else
                    this.Text = value.ToString();
            }
        }

        /// <summary>
        /// Raised on each button click, with this item rather than the button as sender.
        /// </summary>
        public event EventHandler ButtonClick;
        /// <summary>
        /// 触发按钮点击事件
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnButtonClick(EventArgs e)
        {
            // The null check skips the call when nothing is subscribed.
            if (ButtonClick != null)
                ButtonClick.Invoke(this, e);
        }
        private void ButtonCtrl_Click(object sender, EventArgs e)
        {
            OnButtonClick(e);
        }
        #endregion
    }
}
