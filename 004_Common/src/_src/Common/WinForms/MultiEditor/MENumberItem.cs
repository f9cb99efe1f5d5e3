/*
 * Wraps a NumericTextBox as a multi-editor item that reports a double value with optional lower
 * and upper bounds. The bounds are kept on the item and also handed to the text box. Value reads
 * fall back to a bound or zero when the box holds no number, and write that fallback back into the
 * editor. Writes parse the incoming object as a double and go through Text, using "0" when parsing
 * fails.
 */
using System;
using System.Windows.Forms;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 数字编辑器
    /// </summary>
    public class MENumberItem : MultiEditorItem
    {
        /// <summary>
        /// 值编辑框
        /// </summary>
        private NumericTextBox txtValue;
        /// <summary>
        /// 最小值
        /// </summary>
        public double? MinValue
        {
            get;
            private set;
        }
        /// <summary>
        /// 最大值
        /// </summary>
        public double? MaxValue
        {
            get;
            private set;
        }
        /// <summary>
        /// 构造数字编辑器
        /// </summary>
        /// <param name="strLable">标签</param>
        /// <param name="value">值</param>
        /// <param name="minValue">最小值</param>
        /// <param name="maxValue">最大值</param>
        public MENumberItem(string strLable, double value, double? minValue, double? maxValue)
            : base(strLable, MEItemDataTypes.Number, 60)
        {
            this.txtValue = new NumericTextBox();
            this.MinValue = minValue;
            this.MaxValue = maxValue;

            // The bounds are copied onto the text box before the first value is written, so the
            // initial value is handled under the same limits.
            this.txtValue.MinValue = this.MinValue;
            this.txtValue.MaxValue = maxValue;
            // Hooked before Value is assigned, so the initial write goes through the change
            // handler.
            this.txtValue.TextChanged += Editor_ValueChanged;
            this.Value = value;
        }

        #region 父类实现
        /// <summary>
        /// 子类必须实现
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Editor_ValueChanged(object sender, EventArgs e)
        {
            // Kept as an override point; it adds nothing and behaves exactly like the base
            // handler.
            base.Editor_ValueChanged(sender, e);
        }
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
            get { return MEDataTypes.Double; }
        }
        /// <summary>
        /// 获取、设置值
        /// </summary>
        public override object Value
        {
            get 
            {
                // An empty or non-numeric box has no value, which triggers the fallbacks below.
                if (this.txtValue.Value.HasValue)
                {
                    return this.txtValue.Value.Value;
                }
                // Fallback order is MinValue, then MaxValue, then 0. With no minimum and a maximum
                // of 50, an empty box is set to 50 and 50 is returned. Because the fallback is
                // written back, reading Value can change the editor's contents.
                if (this.MinValue.HasValue)
                {
                    this.Value = this.MinValue.Value;
                    return this.MinValue.Value;
                }
                if (this.MaxValue.HasValue)
                {
                    this.Value = this.MaxValue.Value;
                    return this.MaxValue.Value;
                }

                this.Value = 0;
                return 0d;
            }
            set
            {
                double d;
                // A null value or text that is not a valid double writes "0" rather than leaving
                // the old value.
                if (value != null && double.TryParse(value.ToString(), out d))
                    this.Text = d.ToString();
                else
                    this.Text = (0).ToString();
            }
        }
        #endregion
    }
}
