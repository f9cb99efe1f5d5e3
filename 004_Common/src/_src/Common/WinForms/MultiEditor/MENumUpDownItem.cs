/*
 * Wraps a WinForms NumericUpDown as a multi-editor item, exposing its decimal value as text and as
 * a double. Both constructors create the control and hook its ValueChanged to the base change
 * handler before the initial text is applied. All writes, including those made through Value, go
 * through the Text setter, which parses the text and clamps it into the control's range.
 */
using System;
using System.Windows.Forms;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// Up/Down编辑器
    /// </summary>
    public class MENumUpDownItem : MultiEditorItem
    {
        /// <summary>
        /// 值编辑框
        /// </summary>
        private NumericUpDown txtValue;
        /// <summary>
        /// 构造数学+/-编辑器
        /// </summary>
        /// <param name="strLable">标签</param>
        /// <param name="strText">值</param>
        public MENumUpDownItem(string strLable, string strText)
            : base(strLable, MEItemDataTypes.NumUpDown, 60)
        {
            this.txtValue = new NumericUpDown();
            this.txtValue.ValueChanged += Editor_ValueChanged;
            this.Text = strText;
        }
        /// <summary>
        /// 构造数学+/-编辑器
        /// </summary>
        /// <param name="strLable">标签</param>
        /// <param name="minValue">最小值</param>
        /// <param name="maxValue">最大值</param>
        /// <param name="strText">值</param>
        public MENumUpDownItem(string strLable, decimal minValue, decimal maxValue, string strText)
            : base(strLable, MEItemDataTypes.NumUpDown, 60)
        {
            this.txtValue = new NumericUpDown();
            this.txtValue.ValueChanged += Editor_ValueChanged;
            // Minimum and Maximum are set before Text so the initial value is clamped to these
            // bounds; the other constructor clamps to the control's default 0 to 100 range.
            this.txtValue.Minimum = minValue;
            this.txtValue.Maximum = maxValue;
            this.Text = strText;
        }

        #region 实现父类
        /// <summary>
        /// 获取、设置文本，子类可重写
        /// </summary>
        public override string Text
        {
            // Reads back the control's current decimal, so text that was rejected or clamped is
            // not what is returned.
            get { return this.txtValue.Value.ToString(); }
            set
            {
                decimal d;
                // Text that does not parse as a decimal is ignored and the previous value stays.
                if (decimal.TryParse(value, out d))
                {
                    // Clamping keeps NumericUpDown from throwing on out-of-range values; with
                    // Minimum 0 and Maximum 10, "25" becomes 10 and "-3" becomes 0.
                    this.txtValue.Value = Math.Max(this.txtValue.Minimum, Math.Min(this.txtValue.Maximum, d));
                }
            }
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
            // The decimal is cast to double to match the Double data type reported above.
            get { return (double)this.txtValue.Value; }
            set
            {
                // A null value is ignored; any other object is round-tripped through ToString and
                // the Text setter's parse and clamp.
                if (value != null)
                {
                    this.Text = value.ToString();
                }
            }
        }
        #endregion
    }
}
